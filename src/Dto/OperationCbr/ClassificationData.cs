/*
 * Holds a classification's id and name; the empty constructor allows building it property by
 * property, the other sets both at once.
 */
namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr
{
    public class ClassificationData
    {
        public ClassificationData() { }

        public ClassificationData(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }
}

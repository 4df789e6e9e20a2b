/*
 * Names a portfolio by id and name, with an empty constructor and one that sets both values.
 */
namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr
{
    public class PortfolioData
    {
        public PortfolioData() { }

        public PortfolioData(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }
}

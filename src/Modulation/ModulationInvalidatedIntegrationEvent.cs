/*
 * Identifies modulation data by id and a day range inside one month, given as separate year,
 * month, start-day and end-day integers.
 */
namespace Thunders.AcrOperations.CBR.IntegrationEvents.Modulation
{
    public class ModulationInvalidatedIntegrationEvent
    {
        public string Id { get; set; }

        public int Year { get; set; }

        public int Month { get; set; }

        public int StartDay { get; set; }

        public int EndDay { get; set; }
    }
}

/*
 * Holds one seasonality volume for a period, tagged with its supply sequence; its setters are
 * public, so values can still change after construction.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr
{
    public class SeasonalityPeriodData
    {
        public SeasonalityPeriodData(DateTime period, int supplySequence, decimal seasonalityVolume)
        {
            Period = period;
            SupplySequence = supplySequence;
            SeasonalityVolume = seasonalityVolume;
        }

        public DateTime Period { get; set; }
        public int SupplySequence { get; set; }
        public decimal SeasonalityVolume { get; set; }
    }
}

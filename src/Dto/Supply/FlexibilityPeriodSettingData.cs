/*
 * Sets the bottom and top flexibility percentages that apply to a supply between Start and End.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class FlexibilityPeriodSettingData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public decimal BottomPercentage { get; set; }
        public decimal TopPercentage { get; set; }
    }
}

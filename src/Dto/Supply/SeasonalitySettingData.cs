/*
 * Sets a year's optional bottom and top seasonality percentages and the limit date for informing
 * seasonality.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class SeasonalitySettingData
    {
        public int Year { get; set; }
        public decimal? BottomPercentage { get; set; }
        public decimal? TopPercentage { get; set; }
        public DateTime LimitDateToInform { get; set; }
    }
}

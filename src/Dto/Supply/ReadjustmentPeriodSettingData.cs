/*
 * Defines how a supply's price is readjusted over one period: a single index or two composite
 * indices with nullable percentages, a base date, a first adjustment date, the type of later
 * readjustments and a pro-rata flag.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class ReadjustmentPeriodSettingData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Index { get; set; }
        public string CompositeIndex1 { get; set; }
        public decimal? CompositeIndex1Percent { get; set; }
        public string CompositeIndex2 { get; set; }
        public decimal? CompositeIndex2Percent { get; set; }
        public int ReadjustmentTypeId { get; set; }
        public DateTime BaseDate { get; set; }
        public DateTime FirstAdjustmentDate { get; set; }
        public int SubsequentReadjustmentTypeId { get; set; }
        public bool ProRata { get; set; }
    }
}

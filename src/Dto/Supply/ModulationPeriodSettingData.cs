/*
 * Holds one period's modulation settings for a supply: bottom and top levels for light, middle and
 * heavy, plus overall minimum and maximum limits.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class ModulationPeriodSettingData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public decimal? BottomLevelLight { get; set; }
        public decimal? BottomLevelMiddle { get; set; }
        public decimal? BottomLevelHeavy { get; set; }
        public decimal? TopLevelLight { get; set; }
        public decimal? TopLevelMiddle { get; set; }
        public decimal? TopLevelHeavy { get; set; }
        public decimal? MinimumLimit { get; set; }
        public decimal? MaximumLimit { get; set; }
        /// <summary>
        /// The period type id is required, while the form type id and every level and limit are
        /// nullable, so absent values arrive as null rather than zero.
        /// </summary>
        public int ModulationTypePeriodId { get; set; }
        public int? ModulationFormTypeId { get; set; }
    }
}

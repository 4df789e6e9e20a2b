/*
 * Defines one period's price terms for a supply: a fixed value, an index with its percentage and
 * spread, a variable type and flexibility id, and an optional floor and ceiling that stay null
 * when absent.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class PriceSettingData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int FlexibilityId { get; set; }
        public decimal FixedValue { get; set; }
        public int PriceVariableTypeId { get; set; }
        public string Index { get; set; }
        public decimal IndexPercent { get; set; }
        public decimal Spread { get; set; }
        public decimal? Floor { get; set; }
        public decimal? Ceiling { get; set; }
    }
}

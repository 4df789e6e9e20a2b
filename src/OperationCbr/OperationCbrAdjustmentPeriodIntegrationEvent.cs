/*
 * Carries one period's volume and price adjustment for a single supply of an operation; every
 * adjustment value and the submarket are nullable, so a message may set only some of them.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrAdjustmentPeriodIntegrationEvent
    {
        public string OperationdCbrId { get; set; }
        public string SupplyId { get; set; }
        public DateTime PeriodReference { get; set; }
        public decimal? VolumeAdjustment { get; set; }
        public decimal? VolumeAdjustmentMWmed { get; set; }
        public decimal? PriceAdjustment { get; set; }
        public int? SubMarketId { get; set; }
    }
}

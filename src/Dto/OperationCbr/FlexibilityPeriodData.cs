/*
 * Pairs a period with its flexibility volume adjustment; both setters are private, so values are
 * fixed by the constructor and cannot be changed afterwards through the properties.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr
{
    public class FlexibilityPeriodData
    {
        public FlexibilityPeriodData(DateTime period, decimal volumeAdjustment)
        {
            Period = period;
            VolumeAdjustment = volumeAdjustment;
        }

        public DateTime Period { get; private set; }
        public decimal VolumeAdjustment { get; private set; }
    }
}

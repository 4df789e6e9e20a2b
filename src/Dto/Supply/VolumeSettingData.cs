/*
 * Gives one period's contracted volume, from Start to End, in both MWh and MWmed units.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class VolumeSettingData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public decimal ValueMWh { get; set; }
        public decimal ValueMWmed { get; set; }
    }
}

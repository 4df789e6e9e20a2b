/*
 * Describes one supply of an operation: its submarket, energy source, date range, branch billing,
 * registration profiles and payment condition, plus setting lists for volume, price, seasonality,
 * flexibility, modulation, readjustment and registrations. Most groups pair boolean switches such
 * as IsActive, IsDifferentiatedByPeriod or IsLoadCurve with their list. Since there is no
 * constructor, every list and the payment condition start as null until set.
 */
using System;
using System.Collections.Generic;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class SupplyData
    {
        public string SupplyId { get; set; }
        public int SubmarketId { get; set; }
        public int EnergySourceId { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool FilialBilling { get; set; }
        public string FilialId { get; set; }
        public bool CceeHasRegistration { get; set; }
        public string CceeBuyerProfileId { get; set; }
        public string CceeSellerProfileId { get; set; }
        public PaymentSettingData PaymentCondition { get; set; }
        public bool VolumeIsDifferentiatedByPeriod { get; set; }
        /// <summary>
        /// VolumeUnitId applies to the volume settings below, whose entries each carry both MWh and
        /// MWmed values.
        /// </summary>
        public int VolumeUnitId { get; set; }
        public List<VolumeSettingData> VolumeSettings { get; set; }
        public bool PriceIsDifferentiatedByPeriod { get; set; }
        public List<PriceSettingData> PriceSettings { get; set; }
        public bool SeasonalitySettingIsActive { get; set; }
        public List<SeasonalitySettingData> SeasonalitySettings { get; set; }
        public bool FlexibilitySettingIsActive { get; set; }
        public bool FlexibilityIsLoadCurve { get; set; }
        public List<FlexibilityPeriodSettingData> FlexibilityPeriodSettings { get; set; }
        public bool ModulationSettingIsActive { get; set; }
        public bool ModulationIsLoadCurve { get; set; }
        public int ModulationInsertTypeId { get; set; }
        public List<ModulationPeriodSettingData> ModulationPeriodSettings { get; set; }
        public bool ReadjustmentSettingIsActive { get; set; }
        public bool ReadjustmentIsDifferentiatedByPeriod { get; set; }
        public List<ReadjustmentPeriodSettingData> ReadjustmentPeriodSettings { get; set; }
        public List<CceeRegisterData> CceeRegisters { get; set; }
        /// <summary>
        /// TransmissionLoss is nullable, so a supply without one sends null rather than zero.
        /// </summary>
        public decimal? TransmissionLoss { get; set; }
    }
}

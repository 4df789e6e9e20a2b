/*
 * Describes a supply's payment condition: a default flag, a condition id, free-text observation
 * and an optional expiration day with its type.
 */
namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class PaymentSettingData
    {
        public bool IsDefault { get; set; }
        public string ConditionId { get; set; }
        public string Observation { get; set; }
        public int? DayExpirationTypeId { get; set; }
        public int? Day { get; set; }
    }
}

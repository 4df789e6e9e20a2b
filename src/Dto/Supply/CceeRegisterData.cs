/*
 * Records one registration for a supply over a start-to-end range, with its profile id and
 * contract code.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply
{
    public class CceeRegisterData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string ProfileId { get; set; }
        public string ContractCode { get; set; }
    }
}

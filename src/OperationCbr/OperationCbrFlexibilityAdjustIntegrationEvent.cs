/*
 * Reports flexibility volume adjustments for one supply of an operation, pairing the operation and
 * supply identifiers with a list of per-period adjustments.
 */
using System.Collections.Generic;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrFlexibilityAdjustIntegrationEvent
    {
        public OperationCbrFlexibilityAdjustIntegrationEvent() { }

        public OperationCbrFlexibilityAdjustIntegrationEvent(string operationId, 
            string supplyId, List<FlexibilityPeriodData> flexibilites)
        {
            OperationId = operationId;
            SupplyId = supplyId;
            // The list reference is stored as passed, not copied, so later changes the caller
            // makes to it show up in this event, and a null list stays null.
            Flexibilities = flexibilites;
        }

        public string OperationId { get; set; }
        public string SupplyId { get; set; }
        public List<FlexibilityPeriodData> Flexibilities { get; set; }
    }
}

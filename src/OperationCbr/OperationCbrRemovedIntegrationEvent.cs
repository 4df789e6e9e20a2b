/*
 * Signals removal of an operation by its id alone; the id constructor sets only OperationId, so
 * IntegrationDate is whatever the sender assigns afterwards.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrRemovedIntegrationEvent
    {
        public string OperationId { get; set; }
        public DateTime IntegrationDate { get; set; }

        public OperationCbrRemovedIntegrationEvent() { }

        public OperationCbrRemovedIntegrationEvent(string operationId)
        {
            OperationId = operationId;
        }
    }
}

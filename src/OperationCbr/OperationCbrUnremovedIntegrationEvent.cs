/*
 * Signals that a removed operation was restored, keyed by its id; the id constructor sets only
 * OperationId, leaving IntegrationDate to be assigned separately.
 */
using System;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrUnremovedIntegrationEvent
    {
        public string OperationId { get; set; }
        public DateTime IntegrationDate { get; set; }

        public OperationCbrUnremovedIntegrationEvent() { }

        public OperationCbrUnremovedIntegrationEvent(string operationId)
        {
            OperationId = operationId;
        }
    }
}

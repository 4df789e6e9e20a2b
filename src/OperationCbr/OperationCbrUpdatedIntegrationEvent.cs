/*
 * Announces a change to an existing operation by carrying its complete data snapshot; the data
 * constructor stamps IntegrationDate with the current UTC time, the empty one leaves both unset.
 */
using System;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrUpdatedIntegrationEvent
    {
        public OperationCbrData Operation { get; set; }
        public DateTime IntegrationDate { get; set; }

        public OperationCbrUpdatedIntegrationEvent() { }

        public OperationCbrUpdatedIntegrationEvent(OperationCbrData operation)
        {
            Operation = operation;
            IntegrationDate = DateTime.UtcNow;
        }
    }
}

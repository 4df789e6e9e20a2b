/*
 * Announces a newly created operation with its full data snapshot; the data constructor stamps
 * IntegrationDate with the current UTC time, while the empty constructor leaves both properties to
 * be filled later.
 */
using System;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrCreatedIntegrationEvent
    {
        public OperationCbrData Operation { get; set; }
        public DateTime IntegrationDate { get; set; }

        public OperationCbrCreatedIntegrationEvent() { }

        public OperationCbrCreatedIntegrationEvent(OperationCbrData operation)
        {
            Operation = operation;
            IntegrationDate = DateTime.UtcNow;
        }
    }
}

/*
 * Publishes an operation's seasonality as a list of per-period volumes. Each entry carries its own
 * supply sequence, so one event can cover several supplies of the same operation, and the list is
 * kept by reference as given.
 */
using System.Collections.Generic;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr
{
    public class OperationCbrSeasonalityUpdatedIntegrationEvent
    {
        public OperationCbrSeasonalityUpdatedIntegrationEvent()
        {

        }

        public OperationCbrSeasonalityUpdatedIntegrationEvent(string id,
            List<SeasonalityPeriodData> seasonalitiesPeriodData)
        {
            OperationId = id;
            Seasonalities = seasonalitiesPeriodData;
        }

        public string OperationId { get; set; }
        public List<SeasonalityPeriodData> Seasonalities { get; set; }
    }
}

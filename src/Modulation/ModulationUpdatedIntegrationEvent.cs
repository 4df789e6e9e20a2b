/*
 * Carries a modulation outcome for an id over a date range: flat cost, modulation cost and result
 * as totals, plus a replication flag and a list of detail rows.
 */
using System;
using System.Collections.Generic;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Modulation
{
    public class ModulationUpdatedIntegrationEvent
    {
        public string Id { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public decimal FlatCost { get; set; }

        public decimal ModulationCost { get; set; }

        public decimal ModulationResult { get; set; }

        public bool IsReplication { get; set; }

        public List<ModulationDetails> Details { get; set; }

        /// <summary>
        /// Each detail row pairs one time interval and an energy level id with a volume in MWh.
        /// </summary>
        public class ModulationDetails
        {
            public DateTime StartDate { get; set; }

            public DateTime EndDate { get; set; }

            public string EnergyLevelId { get; set; }

            public decimal VolumeMWh { get; set; }
        }
    }
}

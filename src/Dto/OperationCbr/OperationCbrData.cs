/*
 * Carries the full snapshot of an operation used by the created and updated events: identifiers
 * and codes, buyer and seller, observations, type and approval status, a physical asset id, and
 * lists of classifications, portfolios and supplies.
 */
using System.Collections.Generic;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr
{
    public class OperationCbrData
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string BuyerId { get; set; }
        public string SellerId { get; set; }
        public string CodeCcee { get; set; }
        public string Observations { get; set; }
        public int OperationTypeId { get; set; }
        public int ApprovalStatusTypeId { get; set; }
        public List<ClassificationData> Classifications { get; set; }
        public List<PortfolioData> Portfolios { get; set; }
        /// <summary>
        /// Each SupplyData here has its own SupplyId, which the adjustment events reference
        /// alongside the operation id.
        /// </summary>
        public List<SupplyData> Supplies { get; set; }
        public string PhysicalAssetId { get; set; }
    }
}

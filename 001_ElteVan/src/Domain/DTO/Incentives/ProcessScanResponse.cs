/*
 * Result of processing a scan: the point balance before and after, a message, progress JSON and
 * the outcomes produced.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Incentives
{
    public class ProcessScanResponse : IProcessScanResponse
    {
        public string RetailerID { get; set; }
        public string UserID { get; set; }
        public string Culture { get; set; }
        public string TransactionID { get; set; }
        public decimal UserPointsBefore { get; set; }
        public decimal UserPointsAfter { get; set; }
        /// <summary>
        /// Read as a List&lt;BaseOutcomeResult&gt; with snake_case keys, each element going through
        /// OutcomeResultConverter; a read failure is logged and leaves Outcomes null.
        /// </summary>
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOutcomeResult>, List<BaseOutcomeResult>>))]
        public IEnumerable<IOutcomeResult> Outcomes { get; set; }
        public string Message { get; set; }
        public string RuleProgressJSON { get; set; }
    }
}

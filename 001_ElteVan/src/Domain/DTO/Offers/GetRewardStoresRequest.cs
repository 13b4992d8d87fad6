using System.Collections.Generic;
using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Filters for listing reward stores. The SearchRewardStoreIds filter must not be combined with
    /// eligibility or participation filters, or no store will match. An empty SearchEligibility
    /// includes all modes.
    /// </summary>
    public class GetRewardStoresRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        /// <summary>
        /// The id of the customer's retailer
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// The id of the customer
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Whether to query the customer's point balances
        /// </summary>
        public bool IncludePointBalances { get; set; }

        /// <summary>
        /// An optional search by name string
        /// </summary>
        public string SearchName { get; set; }

        /// <summary>
        /// List of eligibility modes to restrict reward stores to.
        /// Leave empty to include all reward stores in all eligibility modes.
        /// </summary>
        public List<RewardStoreEligibilityMode> SearchEligibility { get; set; }

        /// <summary>
        /// A datetimestamp to be used to restrict offers temporally
        /// </summary>
        public string SearchActiveDate { get; set; }

        /// <summary>
        /// List of special-case filters to restrict the offers returned
        /// </summary>
        public List<string> Filters { get; set; }

        /// <summary>
        /// An optional list of Reward Store IDs.  Leave null or empty to fetch all reward stores that meet 
        /// the criteria in the other filters.
        /// 
        /// **Do NOT include criteria or participation filtering when using this filter. If you specify
        ///   both an eligibility mode and a reward store ID, you will find no store.**
        /// </summary>
        public List<string> SearchRewardStoreIds { get; set; }

        /// <summary>
        /// The name of a column in the collection to sort on
        /// </summary>
        public string SortColumn { get; set; }

        /// <summary>
        /// The sort direction. Must either be ascending or descending
        /// </summary>
        public string SortDirection { get; set; }

        /// <summary>
        /// The number of offers to skip before returning results
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// The number of offers to take in the result set
        /// </summary>
        public int Take { get; set; }

        /// <summary>
        /// Culture to fetch information about the reward stores in
        /// </summary>
        public string Culture { get; set; }
    }
}

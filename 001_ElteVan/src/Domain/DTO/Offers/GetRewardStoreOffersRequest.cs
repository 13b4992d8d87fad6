using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Filters for listing reward store offers. RewardStoreIds must hold at least one ID, or no
    /// results come back.
    /// </summary>
    public class GetRewardStoreOffersRequest : IRetailerRequest, ILocaleRequest
    {
        /// <summary>
        /// The id of the customer's retailer
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// A list of reward store ids to restrict the returned offers to. If you do not include at least one id, no results are returned
        /// </summary>
        public System.Collections.Generic.List<string> RewardStoreIds { get; set; }

        /// <summary>
        /// whether to limit results to only offers that are active
        /// </summary>
        public bool LimitToOnlyActive { get; set; }

        /// <summary>
        /// whether or not to exclude free offers
        /// </summary>
        public bool ExcludeFreeOffers { get; set; }

        /// <summary>
        /// whether to exclude offers with inventory status of COMPLETED
        /// </summary>
        public bool IncludeExpired { get; set; }

        /// <summary>
        /// The number of offers to skip before returning results
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// The number of offers to take in the result set
        /// </summary>
        public int Take { get; set; }

        /// <summary>
        /// The name of a column in the collection to sort on
        /// </summary>
        public string SortColumn { get; set; }

        /// <summary>
        /// The sort direction. Must either be ascending or descending
        /// </summary>
        public string SortDirection { get; set; }

        /// <summary>
        /// Culture to fetch information about each reward store offer in
        /// </summary>
        public string Culture { get; set; }
    }
}

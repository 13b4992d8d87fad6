using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Incentives;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// PointBalances is only relevant when IncludePointBalances was set on the request. TotalRows
    /// counts matches across all pages.
    /// </summary>
    public class GetRewardStoresResponse
    {
        /// <summary>
        /// The customer's current point balances
        /// </summary>
        public List<BalanceDetail> PointBalances { get; set; }

        /// <summary>
        /// A list of reward stores that match the query parameters
        /// </summary>
        public List<RewardStoreDTO> RewardStores { get; set; }

        /// <summary>
        /// The total count of reward stores that met all of the filter criteria
        /// </summary>
        public int TotalRows { get; set; }

        /// <summary>
        /// The total count of reward stores in this eligibility mode (ignoring other filters)
        /// </summary>
        public int TotalRowsUnfiltered { get; set; }

        /// <summary>
        /// The number of reward stores skipped before beginning to return the result set of reward stores
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// The number of reward stores in the returned result segment
        /// </summary>
        public int Take { get; set; }
    }
}

using ElteVan.Domain.DTO.Core;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// TotalRows counts matches across all reward stores, so it can exceed the number of
    /// RewardStoreOffers returned when paging is used.
    /// </summary>
    public class GetRewardStoreOffersResponse
    {
        /// <summary>
        /// A list of offers that match the request parameters
        /// </summary>
        public List<RewardStoreOfferDTO> RewardStoreOffers { get; set; }

        /// <summary>
        /// The total number of offers meeting the criteria (in all reward stores - some may not be returned in <see cref="RewardStoreOffers" /> if
        /// paging parameters are being used)
        /// </summary>
        public int TotalRows { get; set; }

        /// <summary>
        /// The number of offers skipped before beginning to return the result set of offers
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// The number of offers in the returned result segment
        /// </summary>
        public int Take { get; set; }
    }
}

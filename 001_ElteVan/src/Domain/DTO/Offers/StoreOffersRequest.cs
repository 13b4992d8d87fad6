using ElteVan.Domain.DTO.Core;

using System.Linq;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Paged request for a retailer's store offers. Take defaults to 1000, and Skip continues from
    /// a previous page.
    /// </summary>
    public class StoreOffersRequest : IRetailerRequest, ILocaleRequest
    {
        /// <summary>
        /// Retailer ID that the store belongs to
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// Culture to fetch the offers for
        /// </summary>
        public string Culture { get; set; }

        /// <summary>
        /// Records to skip (after skip emitted from response)
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Records to take (up to 1000)
        /// </summary>
        public int Take { get; set; } = 1000;
    }
}

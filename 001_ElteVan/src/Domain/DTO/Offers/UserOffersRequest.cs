using ElteVan.Domain.DTO.Core;


namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Paged request for one user's offers. Take defaults to 1000, and Skip continues from an
    /// earlier request.
    /// </summary>
    public class UserOffersRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        /// <summary>
        /// Retailer ID that the user is associated to
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// User ID to request offers for
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Culture to query offers for
        /// </summary>
        public string Culture { get; set; }

        /// <summary>
        /// Records to skip (after a previous request)
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Records to take (up to 1000)
        /// </summary>
        public int Take { get; set; } = 1000;

    }
}

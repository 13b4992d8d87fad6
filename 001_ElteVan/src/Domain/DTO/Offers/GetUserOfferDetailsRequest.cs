using ElteVan.Domain.DTO.Core;


namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Facade request that is used to get the details of a user offers (such as redemption complete date, time)
    /// </summary>
    public class GetUserOfferDetailsRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        /// <summary>
        /// Retailer ID that the user belongs to
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// User ID that owns the UserOfferID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// UserOffer ID to get the details about
        /// </summary>
        public string UserOfferID { get; set; }

        /// <summary>
        /// Culture to get the information for
        /// </summary>
        public string Culture { get; set; }
    }
}

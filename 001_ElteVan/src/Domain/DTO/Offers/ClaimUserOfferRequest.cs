using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Claims an offer the user already owns, identified by UserOfferID. The reply carries a
    /// ClaimedUserOfferDTO with its code.
    /// </summary>
    public class ClaimUserOfferRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        /// <summary>
        /// Retailer ID that the user and the UserOffer are on
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// User ID that owns the UserOffer
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// UserOffer ID that will be claimed
        /// </summary>
        public string UserOfferID {  get; set; }

        /// <summary>
        /// Culture to fetch information about the claimed offer in
        /// </summary>
        public string Culture { get; set; }
    }
}

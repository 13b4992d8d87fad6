using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Buys Quantity of one offer for a user. Culture only picks the language of the returned offer
    /// details.
    /// </summary>
    public class PurchaseOfferRequest : IRetailerRequest, IUserRequest, ILocaleRequest
    {
        /// <summary>
        /// Retailer ID that the user and the offer are on
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// User ID that will be making the purchase
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Offer ID that is being purchased
        /// </summary>
        public string OfferID { get; set; }

        /// <summary>
        /// Quantity of offer being purchased
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Culture to fetch details about the purchased offer in
        /// </summary>
        public string Culture { get; set; }
    }
}

using ElteVan.Domain.DTO.Core;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Buys an offer from a reward store, which is identified by both the store ID and the store
    /// offer ID. Culture only affects the language of the returned details.
    /// </summary>
    public class PurchaseRewardStoreOfferRequest : IRetailerRequest, IUserRequest, ILocaleRequest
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
        /// Reward Store ID that the Offer belongs to
        /// </summary>
        public string RewardStoreID { get; set; }

        /// <summary>
        /// Reward Store Offer ID that is being purchased
        /// </summary>
        public string RewardStoreOfferID {  get; set; }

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

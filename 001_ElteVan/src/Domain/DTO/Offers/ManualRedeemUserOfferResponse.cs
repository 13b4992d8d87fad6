using System;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Result of a manual redeem. LockingID is null for offers that are complete or were redeemed
    /// automatically.
    /// </summary>
    public class ManualRedeemUserOfferResponse : IManualRedeemUserOfferResponse
    {
        /// <summary>
        /// User that the offer was redeemed for
        /// </summary>
        public string UserID { get;set ; }

        /// <summary>
        /// Retailer that the user and offer are associated to
        /// </summary>
        public string RetailerID { get; set;}

        /// <summary>
        /// Offer that has been redeemed
        /// </summary>
        public string UserOfferID { get; set; }

        /// <summary>
        /// Time the offer has been redeemed at
        /// </summary>
        public DateTime RedeemedAt { get; set; }

        /// <summary>
        /// Offer has been redeemed by this entity
        /// </summary>
        public string RedeemedBy { get; set; }

        /// <summary>
        /// Reason the offer has been redeemed
        /// </summary>
        public string RedeemReason { get; set; }

        /// <summary>
        /// Locking ID that was used for this fulfillment. If the offer is `complete` or was `automatically` redeemed, this is null
        /// </summary>
        public string LockingID { get; set; }
    }
}

/*
 * Record of a manual redemption. It gives the user, retailer and user offer, when and by whom it
 * was redeemed, the reason, and a locking ID.
 */
using System;
namespace ElteVan.Domain.DTO.Offers
{
    public interface IManualRedeemUserOfferResponse
    {
        string UserID { get; set; }
        string RetailerID { get; set; }
        string UserOfferID { get; set; }
        DateTime RedeemedAt { get; set; }
        string RedeemedBy { get; set; }
        string RedeemReason { get; set; }
        string LockingID { get; set; }
    }
}

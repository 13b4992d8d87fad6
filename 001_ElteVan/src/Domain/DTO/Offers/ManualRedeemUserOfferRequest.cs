using ElteVan.Domain.DTO.Core;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Redeems a user offer manually at a store. This request carries no culture. SelectedOffers
    /// must be filled in for offers that have choice or selection child offers.
    /// </summary>
    public class ManualRedeemUserOfferRequest : IRetailerRequest, IUserRequest
    {
        /// <summary>
        /// ID of the user to redeem the offer for
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Store the redeem took place at
        /// </summary>
        public string StoreID { get; set; }

        /// <summary>
        /// ID of the retailer issuing the redeem
        /// </summary>
        public string RetailerID { get; set; }

        /// <summary>
        /// ID of the user offer being redeemed
        /// </summary>
        public string UserOfferID { get; set; }
         
        /// <summary>
        /// Force redeem the offer, even if it is being redeemed by another teller. This cannot be used to redeem for expired offers
        /// </summary>
        public bool ForceRedeem { get; set; } = false;

        /// <summary>
        /// List of offers that were selected to fulfill the redeemption request (this is mandatory for offer that contain choice/selection child offers)
        /// </summary>
        public List<ISelectedOfferDTO> SelectedOffers { get; set; }
    }
}

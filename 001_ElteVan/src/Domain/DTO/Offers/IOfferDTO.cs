using System;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// An item for sale in the store; StorePrice is in points, not currency.
    /// </summary>
    public interface IOfferDTO : IBaseItemDTO
    {
        string OfferGroupId { get; set; }
        string OfferType { get; set; }

        /// <summary>
        /// The coin/point cost for this offer.
        /// </summary>
        decimal StorePrice { get; set; }
        
        /// <summary>
        /// The amount of total inventory available for retailer -> user. There can be many outs
        /// from this total amount as multiple users can own the same offer.
        /// </summary>
        int? Quantity { get; set; }

        /// <summary>
        /// Start date for availability into the store.
        /// </summary>
        DateTime? StartDate { get; set; }

        /// <summary>
        /// End date for availability into the store.
        /// </summary>
        DateTime? EndDate { get; set; }

        /// <summary>
        /// Determines if this offer can be redeemed for product. (NO verification is needed)
        /// </summary>
        bool IsRedeemable { get; set; }
        
        /// <summary>
        /// Determins if associate needed to set to 
        /// </summary>
        bool VerificationRequired { get; set; }
     
        /// <summary>
        /// Used to order the offers. In practice this value will correspond to the 
        /// IOfferCategory.SortOrder value which offer category the offer belongs to
        /// when we aggregate and present the offers in each category. 
        /// Ascending, with lower numbers getting placed closer for higher visibility.
        /// </summary>
        int Weight { get; set; }
    }
}

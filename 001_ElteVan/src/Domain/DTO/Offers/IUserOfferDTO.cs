using System;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// A copy of an offer owned by one user; OfferId points back to the store offer.
    /// </summary>
    public interface IUserOfferDTO : IBaseItemDTO
    {
        string OfferId { get; set; }
        string OfferGroupId { get; set; }
        string OfferType { get; set; }

        /// <summary>
        /// User's OFfer level field data
        /// </summary>
        string OfferCustomData { get; set; }
        
        /// <summary>
        /// Start date for the user offer. User can purchase or claim after this date.
        /// </summary>
        DateTime? RedemptionStartDate { get; set; }

        /// <summary>
        /// End date for the user offer. User can purchase or claim before this date.
        /// </summary>
        DateTime? RedemptionEndDate { get; set; }

        /// <summary>
        /// Null means the offer has not been acquired or redeemed yet.
        /// </summary>
        DateTime? AcquireDate { get; set; }
        DateTime? RedeemDate { get; set; }
        string IssuedByOfferId { get; set; }
        string IssuedByUserOfferId { get; set; }

        bool IsRedeemable { get; set; }

        string RewardXID { get; set; }

        /// <summary>
        /// The total uses this offer has. Set by the offer itself.
        /// </summary>
        int? TotalUses { get; set; }

        /// <summary>
        /// User's remaining uses. Can be incremented by the Scanner, the BoomerangRabbit or other places.
        /// </summary>
        int? RemainingUses { get; set; }

        /// <summary>
        /// Kept only for older callers; the obsolete dates map onto the redemption dates.
        /// </summary>
        [Obsolete("Use RedemptionStartDate.")]
        DateTime? StartDate { get; set; }
        
        [Obsolete("Use RedemptionEndDate.")]
        DateTime? EndDate { get; set; }
        
        [Obsolete("Use RedemptionEndDate")]
        DateTime? ExpirationDate { get; set; }
    }
}

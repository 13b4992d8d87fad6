/*
 * Holds one offer owned by a user. It adds to the base item the links to its offer and issuer,
 * usage counts and dates, and a claimed variant adds a redemption code. When no redemption dates
 * are set they fall back to other dates: RedemptionStartDate to StartDate and RedemptionEndDate to
 * ExpirationDate.
 */
using System;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Offers
{
    public class UserOfferDTO : BaseItemDTO, IUserOfferDTO
    {
        public string OfferGroupId
        {
            get;
            set;
        }

        public string OfferType
        {
            get;
            set;
        }

        public string OfferId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public string OfferCustomData { get; set; }

        /// <summary>
        /// Null means no explicit redemption start, so the getter returns StartDate instead.
        /// Setting null again restores that fallback; with nothing set, RedemptionStartDate always
        /// reads whatever StartDate holds.
        /// </summary>
        private DateTime? _redemptionStartDate = null;

        public DateTime? RedemptionStartDate
        {
            get => _redemptionStartDate.HasValue ? _redemptionStartDate : StartDate;
            set => _redemptionStartDate = value;
        }

        /// <summary>
        /// Same pattern for the end date, but the fallback is ExpirationDate, not EndDate, so an
        /// offer with only EndDate set reports a null RedemptionEndDate.
        /// </summary>
        private DateTime? _redemptionEndDate = null;

        public DateTime? RedemptionEndDate
        {
            get => _redemptionEndDate.HasValue ? _redemptionEndDate : ExpirationDate;
            set => _redemptionEndDate = value;
        }

        public DateTime? AcquireDate
        {
            get;
            set;
        }

        public DateTime? RedeemDate
        {
            get;
            set;
        }

        public string IssuedByOfferId
        {
            get;
            set;
        }

        public string IssuedByUserOfferId
        {
            get;
            set;
        }

        public bool IsRedeemable
        {
            get;
            set;
        }

        public string RewardXID
        {
            get;
            set;
        }

        public int? TotalUses
        {
            get;
            set;
        }

        public int? RemainingUses
        {
            get;
            set;
        }

        public DateTime? StartDate
        {
            get;
            set;
        }

        public DateTime? EndDate
        {
            get;
            set;
        }

        public DateTime? ExpirationDate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds the code the user presents, an image of that code, and the server times when the code
    /// was generated and when it expires.
    /// </summary>
    public class ClaimedUserOfferDTO : UserOfferDTO, IClaimedUserOfferDTO
    {
        public string Code { get; set; }

        public Uri CodeImageUri { get; set; }

        public DateTime ServerDateTime { get; set; } // The server time this code was generated

        public DateTime CodeExpirationDateTime { get; set; } // The server time when it will expire

    }
}

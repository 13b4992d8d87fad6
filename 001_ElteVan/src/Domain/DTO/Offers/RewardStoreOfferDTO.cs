using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// A reward store offer wraps an offer and a masks its details for presentation in a reward store
    /// </summary>
    public class RewardStoreOfferDTO : IOfferDTO, IRewardStoreOffer
    {
        /// <inheritdoc />
        public string Id { get; set; }

        /// <summary>
        /// The root offer id of the offer behind this masked offer
        /// </summary>
        public string RootOfferID { get; set; }

        /// <summary>
        /// The id of the reward store this offer belongs to
        /// </summary>
        public string RewardStoreID { get; set; }

        /// <inheritdoc />
        public decimal? Price { get; set; }

        /// <summary>
        /// Stored as received. The getter relabels the kind as UTC without shifting the time.
        /// </summary>
        private DateTime? _startDate;
        /// <summary>
        /// The date this offer will become active
        /// </summary>
        public DateTime? StartDate { get => _startDate == null ? (DateTime?)null : DateTime.SpecifyKind(_startDate.Value, DateTimeKind.Utc); set => _startDate = value; }

        /// <summary>
        /// Same UTC relabelling as StartDate.
        /// </summary>
        private DateTime? _endDate;
        /// <summary>
        /// The date this offer will no longer be active
        /// </summary>
        public DateTime? EndDate { get => _endDate == null ? (DateTime?)null : DateTime.SpecifyKind(_endDate.Value, DateTimeKind.Utc); set => _endDate = value; }

        /// <inheritdoc />
        public RewardStoreOfferDetailsDTO OfferDetails { get; set; }

        /// <inheritdoc />
        public string Name { get => OfferDetails?.Title; set { if (OfferDetails != null) { OfferDetails.Title = value; } } }

        /// <inheritdoc />
        public string Description { get => OfferDetails?.Description; set { if (OfferDetails != null) { OfferDetails.Description = value; } } }

        /// <inheritdoc />
        public string Terms { get => OfferDetails?.Terms; set { if (OfferDetails != null) { OfferDetails.Terms = value; } } }

        /// <inheritdoc />
        public List<IMediaDTO> Media { get => OfferDetails?.Media?.OfType<IMediaDTO>().ToList(); set { if (OfferDetails != null) { OfferDetails.Media = value?.OfType<MediaDTO>().ToList(); } } }

        /// <summary>
        /// A scope for offer selection
        /// </summary>
        public string OfferGroupId { get; set; }

        /// <summary>
        /// A categorization for the type of reward the offer will provide
        /// </summary>
        public string OfferType { get; set; }

        /// <summary>
        /// The store's price for this offer
        /// </summary>
        public decimal StorePrice { get => Price == null ? -1 : Price.Value; set => Price = value; }

        /// <summary>
        /// Total supply available for the offer
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// A missing value reads as true. For example, an offer whose JSON has no IsRedeemable
        /// field is redeemable.
        /// </summary>
        private bool? _isRedeemable;
        /// <summary>
        /// Flag indicating whether the offer is redeemable
        /// </summary>
        public bool IsRedeemable { get => _isRedeemable == null ? true : _isRedeemable.Value; set => _isRedeemable = value; }

        /// <summary>
        /// A missing value reads as true, so verification is required unless it is explicitly set
        /// to false.
        /// </summary>
        private bool? _verificationRequired;
        /// <summary>
        /// Flag indicating whether verification is required for the offer
        /// </summary>
        public bool VerificationRequired { get => _verificationRequired == null ? true : _verificationRequired.Value; set => _verificationRequired = value; }

        /// <summary>
        /// Weight of the offer.
        /// </summary>
        public int Weight { get; set; }
    }
}

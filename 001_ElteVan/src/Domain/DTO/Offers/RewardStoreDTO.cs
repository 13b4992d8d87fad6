using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Incentives;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// StartDate and EndDate are always returned with Utc kind; the stored ticks are not converted.
    /// </summary>
    public class RewardStoreDTO
    {
        /// <summary>
        /// The concealed GUID ID of the reward store
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// The internal name of the reward store, mainly for tracking
        /// </summary>
        public string InternalName { get; set; }

        /// <summary>
        /// A collection of point account IDs that were used to qualify for this reward store's participation
        /// </summary>
        public List<string> PointAccountIds { get; set; }

        /// <summary>
        /// Stored as received. The getter only relabels the kind as UTC and does not shift the
        /// time.
        /// </summary>
        private DateTime? _startDate;
        /// <summary>
        /// The date the reward store goes active
        /// </summary>
        public DateTime? StartDate { get => _startDate == null ? (DateTime?)null : DateTime.SpecifyKind(_startDate.Value, DateTimeKind.Utc); set => _startDate = value; }

        /// <summary>
        /// Same UTC relabelling as StartDate.
        /// </summary>
        private DateTime? _endDate;
        /// <summary>
        /// The date the reward store is no longer active
        /// </summary>
        public DateTime? EndDate { get => _endDate == null ? (DateTime?)null : DateTime.SpecifyKind(_endDate.Value, DateTimeKind.Utc); set => _endDate = value; }

        /// <summary>
        /// Any custom data that the retailer might want to save in the reward store
        /// </summary>
        public string CustomData { get; set; }

        /// <summary>
        /// The eligibility modes for participation in the reward store. Note: it's only possible to request offers in one 
        /// eligibility mode at once.
        /// </summary>
        public List<RewardStoreEligibilityMode> EligibilityModes { get; set; }

        /// <summary>
        /// The reward store offers that will be shown to customers that qualify and are participating in the
        /// program.
        /// </summary>
        public List<RewardStoreOfferDTO> Offers { get; set; } = new List<RewardStoreOfferDTO>();

        /// <summary>
        /// Point account details for each point account the customer qualified for participation by
        /// </summary>
        public List<BalanceDetail> PointAccounts { get; set; } = new List<BalanceDetail>();

    }
}

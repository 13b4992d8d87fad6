/*
 * Auth response listing purchased rewards, reward types and point totals, adapted to
 * IUserOffersResponse. Rewards become user offers, item types become offer categories, and the int
 * point totals widen to decimal.
 */
using System.Collections.Generic;
using System.Linq;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class RewardsResponse : AuthResponse, IUserOffersResponse
    {
        public List<PurchasedReward> Rewards { get; set; }
        public List<RewardType> ItemTypes { get; set; }
        public int TotalRecords { get; set; }
        public int TotalPoints { get; set; }
        public int AvailablePoints { get; set; }

        public IEnumerable<IUserOfferDTO> UserOffers
        {
            get
            {
                // Builds a new list on every read by casting each reward; if Rewards is null,
                // Select throws.
                return this.Rewards.Select((x) => (IUserOfferDTO)x).ToList();
            }
        }

        public IEnumerable<IOfferGroupDTO> OfferGroups
        {
            get
            {
                // There are no groups for rewards, so callers using the interface get null rather
                // than an empty sequence.
                return null;
            }
        }

        public IEnumerable<IOfferCategoryDTO> OfferCategories
        {
            get
            {
                return this.ItemTypes.Select((x) => (IOfferCategoryDTO)x).ToList();
            }
        }

        /// <summary>
        /// Explicit implementation: through the interface the value is a decimal, so 250 becomes
        /// 250m, while the class's own TotalPoints stays an int.
        /// </summary>
        decimal IUserOffersResponse.TotalPoints
        {
            get
            {
                return (decimal)this.TotalPoints;
            }
        }

        decimal IUserOffersResponse.AvailablePoints
        {
            get {
                return (decimal)this.AvailablePoints;
            }
        }
    }
}

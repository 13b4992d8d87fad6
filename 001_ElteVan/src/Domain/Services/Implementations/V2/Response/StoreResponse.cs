/*
 * Store listing response adapted to IStoreOffersResponse: items map to offers, categories to offer
 * groups and item types to offer categories. Each getter casts every element into a new list on
 * each read.
 */
using System.Collections.Generic;
using System.Linq;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class StoreResponse : SimpleResponse, IStoreOffersResponse
    {
        public List<RewardCategory> Categories { get; set; }
        public List<RewardItem> Items { get; set; }
        public List<RewardType> ItemTypes { get; set; }
        public int TotalItems { get; set; }

        public IEnumerable<IOfferDTO> Offers
        {
            get
            {
                return this.Items.Select((x) =>(IOfferDTO)x).ToList();
            }
        }

        public IEnumerable<IOfferGroupDTO> OfferGroups
        {
            get
            {
                // Unlike RewardsResponse, groups are filled here; if Categories is null, this
                // getter throws.
                return this.Categories.Select((x) => (IOfferGroupDTO)x).ToList();
            }
        }

        public IEnumerable<IOfferCategoryDTO> OfferCategories
        {
            get
            {
                return this.ItemTypes.Select((x) => (IOfferCategoryDTO)x).ToList();
            }
        }
    }
}

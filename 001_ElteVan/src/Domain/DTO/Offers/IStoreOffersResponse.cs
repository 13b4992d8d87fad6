using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Offers name their group by OfferGroupId; OfferGroups holds the groups they point to.
    /// </summary>
    public interface IStoreOffersResponse
    {
        IEnumerable<IOfferDTO> Offers { get; }

        /// <summary>
        /// All the groups that are found in all the offers above.
        /// The offer itself knows which group it belongs to via a property OfferGroupId.
        /// </summary>
        IEnumerable<IOfferGroupDTO> OfferGroups { get; }

        /// <summary>
        /// Categories of offers (carousels, new arrivals).
        /// </summary>
        IEnumerable<IOfferCategoryDTO> OfferCategories { get; }
    }
}

using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Points are read-only; TotalRecords is settable and can exceed the number of UserOffers
    /// returned.
    /// </summary>
    public interface IUserOffersResponse
    {
        IEnumerable<IUserOfferDTO> UserOffers { get; }
        /// <summary>
        /// All the groups that are found in all the offers above.
        /// The offer itself knows which group it belongs to via a property OfferGroupId.
        /// </summary>
        IEnumerable<IOfferGroupDTO> OfferGroups { get; }

        /// <summary>
        /// Categories of offers (carousels, new arrivals).
        /// </summary>
        IEnumerable<IOfferCategoryDTO> OfferCategories { get; }

        int TotalRecords { get; set; }

        decimal TotalPoints { get; }

        decimal AvailablePoints { get; }
    }
}

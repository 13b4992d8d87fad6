using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Offers can either show up under a:
    ///  1.) Carousel (Most Popular, New Arrivals, etc).
    ///  2.) Within a collapsable/expandable category.
    /// </summary>
    public interface IOfferCategoryDTO
    {
        string Id { get; set; }
        string Name { get; set; }
        
        /// <summary>
        /// An ascending (May need to shift to decending in the future) order value.
        /// </summary>
        int SortOrder { get; set; }
        /// <summary>
        /// Offer type names that belong to this category, compared with IOfferDTO.OfferType.
        /// </summary>
        List<string> OfferTypes { get; set; }
    }
}

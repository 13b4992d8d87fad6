/*
 * Plain data for one offer category: its id, its name, a sort position and the list of offer type
 * strings it covers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    public class OfferCategoryDTO : IOfferCategoryDTO
    {
        /// <inheritdoc />
        public string Id { get; set; }

        /// <inheritdoc />
        public string Name { get; set; }
        
        /// <inheritdoc />
        public int SortOrder { get; set; }

        /// <inheritdoc />
        public List<string> OfferTypes { get; set; }
    }
}

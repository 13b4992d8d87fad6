/*
 * Store offer listing, returned together with offer groups and categories. Each collection is
 * declared as an interface sequence, and its converter attribute names a concrete list of the
 * matching DTO, for example List<OfferDTO>, to build when deserializing.
 */
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

using Newtonsoft.Json;

using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    public class StoreOffersResponse : IStoreOffersResponse
    {
        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOfferDTO>, List<OfferDTO>>))]
        public IEnumerable<IOfferDTO> Offers { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOfferGroupDTO>, List<OfferGroupDTO>>))]
        public IEnumerable<IOfferGroupDTO> OfferGroups { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOfferCategoryDTO>, List<OfferCategoryDTO>>))]
        public IEnumerable<IOfferCategoryDTO> OfferCategories { get; set; }

    }
}

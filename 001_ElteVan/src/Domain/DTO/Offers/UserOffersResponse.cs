/*
 * A user's offers, returned with offer groups, offer categories, a record count and point totals.
 * As in the store listing, each interface collection goes through a converter that names a
 * concrete list of DTOs to build, for example List<UserOfferDTO> for UserOffers. The counts and
 * point values are plain fields.
 */
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

using Newtonsoft.Json;

using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    public class UserOffersResponse : IUserOffersResponse
    {
        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IUserOfferDTO>, List<UserOfferDTO>>))]
        public IEnumerable<IUserOfferDTO> UserOffers { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOfferGroupDTO>, List<OfferGroupDTO>>))]
        public IEnumerable<IOfferGroupDTO> OfferGroups { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<IOfferCategoryDTO>, List<OfferCategoryDTO>>))]
        public IEnumerable<IOfferCategoryDTO> OfferCategories { get; set; }

        /// <inheritdoc />
        public int TotalRecords { get; set; }

        /// <inheritdoc />
        public decimal TotalPoints { get; set; }

        /// <inheritdoc />
        public decimal AvailablePoints { get; set; }
    }
}

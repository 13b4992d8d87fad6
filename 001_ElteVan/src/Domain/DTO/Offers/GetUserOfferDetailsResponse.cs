using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

using Newtonsoft.Json;

using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Response to the request for more information about a user offer
    /// </summary>
    public class GetUserOfferDetailsResponse : IGetUserOfferDetailsResponse
    {
        /// <inheritdoc />
        public string UserID { get; set; }

        /// <inheritdoc />
        public int? TotalUses { get => UserOffer?.TotalUses; }

        /// <inheritdoc />
        public int? RemainingUses { get => UserOffer?.RemainingUses; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IUserOfferDTO, UserOfferDTO>))]
        public IUserOfferDTO UserOffer { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<ISelectionOfferChildDTO>, List<SelectionOfferChildDTO>>))]
        public IEnumerable<ISelectionOfferChildDTO> ChildOffers { get; set; }

        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IEnumerable<ISelectedOfferDTO>, List<SelectedOfferDTO>>))]
        public IEnumerable<ISelectedOfferDTO> SelectedOffers { get; set; }
    }
}

/*
 * Carries the offer a user claimed; the converter attribute names ClaimedUserOfferDTO as the
 * concrete type behind the interface property.
 */
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

using Newtonsoft.Json;


namespace ElteVan.Domain.DTO.Offers
{
    public class ClaimUserOfferResponse : IClaimUserOfferResponse
    {
        [JsonConverter(typeof(SnakeCaseConverter<IClaimedUserOfferDTO, ClaimedUserOfferDTO>))]
        public IClaimedUserOfferDTO ClaimedOffer { get; set; }
    }
}

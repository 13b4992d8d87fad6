using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;

using Newtonsoft.Json;

using System.Linq;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Response from the purchase offer request
    /// </summary>
    public class PurchaseOfferResponse : IPurchaseOfferResponse
    {
        /// <inheritdoc />
        [JsonConverter(typeof(SnakeCaseConverter<IUserOfferDTO, UserOfferDTO>))]
        public IUserOfferDTO UserOffer { get; set; }
    }
}

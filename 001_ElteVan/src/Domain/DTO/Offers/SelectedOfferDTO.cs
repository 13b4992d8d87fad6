/*
 * One offer chosen to fulfil a redemption: the offer id, the quantity, and the user offer ids
 * involved.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ElteVan.Domain.DTO.Offers
{
    public class SelectedOfferDTO : ISelectedOfferDTO
    {
        public string OfferID { get; set; }

        public int Quantity { get; set; }

        public List<string> UserOfferIds { get; set; }
    }
}

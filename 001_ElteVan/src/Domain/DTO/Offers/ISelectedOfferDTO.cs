/*
 * One chosen offer with its quantity and the user offer IDs it covers.
 */
using System.Collections.Generic;
namespace ElteVan.Domain.DTO.Offers
{
    public interface ISelectedOfferDTO
    {
        string OfferID { get; set; }
        int Quantity { get; set; }
        List<string> UserOfferIds { get; set; }
    }
}

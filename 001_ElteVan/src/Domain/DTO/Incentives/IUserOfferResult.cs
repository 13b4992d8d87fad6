/*
 * Holds user offers both as an ID list and as full offer objects.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.DTO.Incentives
{
    public interface IUserOfferResult
    {
        List<string> UserOfferIDs { get; set; }
        List<IUserOfferDTO> UserOffers { get; set; }
    }
}

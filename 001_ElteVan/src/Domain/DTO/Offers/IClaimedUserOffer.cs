/*
 * Contracts for claiming a user offer. The claim response exposes a read-only claimed offer. That
 * offer extends the user offer with a redemption code, a link to an image of the code, the code's
 * expiry time and the server's clock.
 */
using System;

namespace ElteVan.Domain.DTO.Offers
{
    public interface IClaimUserOfferResponse
    {
        IClaimedUserOfferDTO ClaimedOffer { get; }
    }

    public interface IClaimedUserOfferDTO : IUserOfferDTO, IBaseItemDTO
    {
        string Code { get; set; }

        Uri CodeImageUri { get; set; }

        DateTime ServerDateTime { get; set; }

        DateTime CodeExpirationDateTime { get; set; }
    }
}

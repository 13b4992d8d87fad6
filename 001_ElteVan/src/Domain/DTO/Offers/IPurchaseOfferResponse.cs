/*
 * Purchase result that exposes the bought user offer as read-only.
 */
namespace ElteVan.Domain.DTO.Offers
{
    public interface IPurchaseOfferResponse
    {
        IUserOfferDTO UserOffer { get; }
    }
}

/*
 * Details of one user offer. It includes its selectable child offers, the choices already made,
 * and read-only total and remaining use counts, both of which may be null.
 */
using System.Collections.Generic;
namespace ElteVan.Domain.DTO.Offers
{
    public interface IGetUserOfferDetailsResponse
    {
        string UserID { get; set; }
        IUserOfferDTO UserOffer { get; set; }
        IEnumerable<ISelectionOfferChildDTO> ChildOffers { get; set; }
        IEnumerable<ISelectedOfferDTO> SelectedOffers { get; set; }

        int? TotalUses { get; }
        int? RemainingUses { get; }
    }
}

/*
 * A redeem screen opened for one user offer, given by its ID.
 */
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.GUI.Contracts
{
	public interface IRedeemScreen
	{
		string UserOfferID{get;set;}
	}
}

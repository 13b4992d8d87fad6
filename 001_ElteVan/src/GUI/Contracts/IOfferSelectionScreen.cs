/*
 * A screen opened for one user offer, identified by its ID string.
 */
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.GUI.Contracts
{
	public interface IOfferSelectionScreen 
	{
		string UserOfferID{get;set;}
	}
}

/*
 * A store page scoped to one offer group, identified by its ID.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IStorePage
	{
		string OfferGroupID{get;set;}
	}
}

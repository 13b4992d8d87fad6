/*
 * A screen that shows one business Location, set through a read-write property.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface ILocationDetailScreen
	{
		Location Location {get;set;}
	}
}

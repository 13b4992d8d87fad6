/*
 * A detail page that can be given either an EventID or an Event object.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IEventDetailPage 
	{
		string EventID { get; set;}
		Event Event { get; set;}
	}
}

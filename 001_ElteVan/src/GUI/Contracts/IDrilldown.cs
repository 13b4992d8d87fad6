/*
 * Lets a view act on a PushNavigationAction by navigating to the target it describes.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IDrilldown
	{
		void Navigate(PushNavigationAction navMessage);
	}
}

/*
 * Maps a PushNavigationAction to the page that displays it.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IPushPageMapper
	{
		IPushNavigationActionPage MapPageFromPushAction (PushNavigationAction navAction);
	}
}

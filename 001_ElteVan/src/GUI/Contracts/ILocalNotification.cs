/*
 * Shows a local notification with a title and a message, and can optionally carry a PushAction.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface ILocalNotification
	{
		void PresentNotification (string title, string message, PushAction action = null);
	}
}

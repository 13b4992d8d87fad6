/*
 * Shows or hides a busy indicator; the hide callback is optional but the show callback is not.
 */
using System;

namespace ElteVan.GUI.Contracts
{
	public interface IBusyPage
	{
		void ShowBusyIndication (Action onComplete);
		void HideBusyIndication (Action onComplete = null);
	}
}

/*
 * Reads and writes notification preferences per type through callbacks. The read calls can ask for
 * cached data through tryCache, which defaults to false.
 */
using System;
using ElteVan.Domain.DTO.User.V2;
using System.Collections.Generic;

namespace ElteVan.GUI.Services.Contracts
{
	public interface INotificationSettingsManager
	{
		void GetAllPreferences(Action<Dictionary<NotificationType, NotificationPreference>> onFinish, Action onError, bool tryCache = false);
		/// <summary>
		/// Reads one type's preference rather than the whole dictionary.
		/// </summary>
		void GetPreference(NotificationType type, Action<NotificationPreference> onFinish, Action onError, bool tryCache = false);
		/// <summary>
		/// Takes only an on/off bool, but on success returns a full NotificationPreference.
		/// </summary>
		void SetPreference(NotificationType type, bool isOn, Action<NotificationPreference> onFinish, Action onError);
	}
}

/*
 * Keeps each user's notification preferences on the device in one persisted map keyed by
 * lower-cased user ID. The map is loaded lazily from the persist service on first use. A user with
 * no entry gets defaults, and nothing is written for them. Reads hand the user's preferences to a
 * callback synchronously. Setting a preference updates that user's entry, saves the whole map,
 * passes the changed preference to the callback and broadcasts it. _settingsLock guards loading
 * and updates.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
	public class DeviceHostedNotificationSettingsManager : INotificationSettingsManager
	{
		private object _settingsLock = new object();

		/// <summary>
		/// The outer key is the lower-cased user ID; the inner map holds one preference per
		/// notification type.
		/// </summary>
		private Dictionary<string, Dictionary<NotificationType, NotificationPreference>> _deviceSettings;
		Dictionary<string, Dictionary<NotificationType, NotificationPreference>> DeviceSettings {
			get {
				if (_deviceSettings == null) {
					lock (_settingsLock) {
						bool didNotExist;
						var persistService = App.Container.Resolve<IPersistService> ();
						// didNotExist is not consulted. A missing or null stored value is replaced
						// by an empty map below, so this property never returns null.
						_deviceSettings = persistService.GetValue<Dictionary<string, Dictionary<NotificationType, NotificationPreference>>> (Constants.DeviceNotificationSettings, out didNotExist);
						if (_deviceSettings == null) {
							_deviceSettings = new Dictionary<string, Dictionary<NotificationType, NotificationPreference>> ();
						}
					}
				}
				return _deviceSettings;
			}
		}

		/// <summary>
		/// Email and push start on. Location is added only when beacons are enabled, and it starts
		/// off. UserSet false marks a value the user has not chosen.
		/// </summary>
		private Dictionary<NotificationType, NotificationPreference> GetDefaultUserPreferences() {
			var defaultPrefs = new Dictionary<NotificationType, NotificationPreference>();
			defaultPrefs [NotificationType.Email] = new NotificationPreference () {
				Type = NotificationType.Email,
				On = true,
				UserSet = false
			};
			defaultPrefs [NotificationType.PushNotification] = new NotificationPreference () {
				Type = NotificationType.PushNotification,
				On = true,
				UserSet = false
			};
			if(App.BeaconsEnabled) {
				defaultPrefs[NotificationType.Location] = new NotificationPreference()
				{
					Type = NotificationType.Location,
					On = false,
					UserSet = false
				};
			}
			return defaultPrefs;
		}

		/// <summary>
		/// onError and tryCache are unused, and onFinish runs synchronously on the calling thread.
		/// The defaults for a new user are a fresh map that is not stored until SetPreference runs.
		/// </summary>
		public void GetAllPreferences(Action<Dictionary<NotificationType, NotificationPreference>> onFinish, Action onError, bool tryCache=false) {
			if (onFinish == null)
				return;

			Dictionary<NotificationType, NotificationPreference> userPreferences = null;
			lock (_settingsLock) {
				if (!DeviceSettings.TryGetValue(App.Container.Resolve<IAuthService>().UserID.ToLower(), out userPreferences)) {
					userPreferences = GetDefaultUserPreferences();
				}
			}
			onFinish(userPreferences);
		}

		public void GetPreference(NotificationType type, Action<NotificationPreference> onFinish, Action onError, bool tryCache=false) {
			if (onFinish == null)
				return;
			// A type absent from the user's map yields null, for example Location when beacons are
			// off and the user never set it.
			GetAllPreferences((userPrefs) => {
				if (userPrefs.ContainsKey (type)) {
					onFinish (userPrefs[type]);
				} else {
					onFinish (null);
				}
			}, null, false);
		}
			
		public void SetPreference(NotificationType type, bool isOn, Action<NotificationPreference> onFinish, Action onError) {
			GetAllPreferences((userPrefs) => {
				lock(_settingsLock){
					if(!userPrefs.ContainsKey(type)){
						// Adds a missing type, such as Location for a user whose defaults left it
						// out.
						userPrefs[type] = new NotificationPreference() { Type = type };
					}
					userPrefs [type].On = isOn;
					userPrefs [type].UserSet = true;
					// Storing the map under the user matters when it was just built from defaults.
					// The whole device map is then persisted.
					DeviceSettings[App.Container.Resolve<IAuthService>().UserID.ToLower()] = userPrefs;
					App.Container.Resolve<IPersistService>().SetValue<Dictionary<string, Dictionary<NotificationType, NotificationPreference>>> (Constants.DeviceNotificationSettings, DeviceSettings);
				}
				if (onFinish != null) {
					onFinish (userPrefs [type]);
				}
				// The broadcast happens after the callback and outside the lock.
				MessagingCenter.Send<object, NotificationPreference> (this, Constants.PreferenceChanged, userPrefs [type]);
			}, null, false);
		}
	}
}

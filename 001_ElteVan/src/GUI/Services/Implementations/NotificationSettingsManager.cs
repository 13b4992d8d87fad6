/*
 * Caches the user's notification preferences by type and fetches or saves them through the user
 * account service, using this app's business ID. All three operations share the cache under one
 * lock, and a logout message empties it. Reads can answer twice: with tryCache, a cached answer is
 * given at once, the server is still asked, and its result is reported again. Saves update the
 * cache only on success and announce the change on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
    public class NotificationSettingsManager : INotificationSettingsManager
    {
        /// <summary>
        /// Guards every access to the cache, including the clear done by the logout handler.
        /// </summary>
        private object _cacheLock;
        private Dictionary<NotificationType, NotificationPreference> _cachedPreferences;

        private Dictionary<NotificationType, NotificationPreference> CachedPreferences
        {
            get
            {
                if (_cachedPreferences == null)
                {
                    _cachedPreferences = new Dictionary<NotificationType, NotificationPreference>();
                }

                return _cachedPreferences;
            }
        }

        #region Public Constructors
        public NotificationSettingsManager()
        {
            _cacheLock = new object();

            MessagingCenter.Subscribe<object>(this, Constants.LogoutMessage, (sender) =>
            {
                lock (_cacheLock)
                {
                    CachedPreferences.Clear();
                }
            });
        }
        #endregion

        #region INotificationSettingsManager implementation

        /// <summary>
        /// onFinish gets the cache dictionary itself, not a copy, and runs while the lock is held,
        /// so later refreshes or a logout change what the caller holds. A success response replaces
        /// the whole cache with its payload; an error response or exception calls onError and
        /// leaves the cache unchanged.
        /// </summary>
        public void GetAllPreferences(Action<Dictionary<NotificationType, NotificationPreference>> onFinish, Action onError, bool tryCache = false)
        {
            lock (_cacheLock)
            {
                if (tryCache && CachedPreferences.Count > 0)
                {
                    onFinish?.Invoke(CachedPreferences);
                }
            }

            App.Container.Resolve<IUserAccountServiceV2>().GetUserSettings(AppStrings.GetString(Constants.BusinessID), (preferences) =>
            {
                if (preferences.Code == DomainResponseCode.Success)
                {
                    lock (_cacheLock)
                    {
                        CachedPreferences.Clear();
                        foreach (var pair in preferences.Payload)
                        {
                            CachedPreferences[pair.Key] = pair.Value;
                        }

                        onFinish?.Invoke(CachedPreferences);
                    }
                }
                else
                {
                    onError?.Invoke();
                }

            }, (exception) =>
            {
                onError?.Invoke();
            });
        }

        /// <summary>
        /// The follow-up fetch passes no tryCache, so it always asks the server, and onFinish gets
        /// null when the fetched set lacks the type. When tryCache finds a cached value, onFinish
        /// can run twice.
        /// </summary>
        public void GetPreference(NotificationType type, Action<NotificationPreference> onFinish, Action onError, bool tryCache = false)
        {
            lock (_cacheLock)
            {
                if (tryCache && CachedPreferences.ContainsKey(type))
                {
                    onFinish?.Invoke(CachedPreferences[type]);
                }
            }

            GetAllPreferences((preferences) =>
            {
                if (preferences.ContainsKey(type))
                {
                    onFinish?.Invoke(preferences[type]);
                }
                else
                {
                    onFinish?.Invoke(null);
                }
            }, () =>
            {
                onError?.Invoke();
            });
        }

        /// <summary>
        /// Saves one type's on/off state. On success the cache entry becomes a preference marked
        /// UserSet. A failed response sends an APIError message and gives onFinish null. An
        /// exception sends only an APIException message, and neither callback runs.
        /// </summary>
        public void SetPreference(NotificationType type, bool isOn, Action<NotificationPreference> onFinish, Action onError)
        {
            var preferences = new Dictionary<NotificationType, bool>
            {
                { type, isOn }
            };

            App.Container.Resolve<IUserAccountServiceV2>().SaveUserSettings(AppStrings.GetString(Constants.BusinessID), preferences, (response) =>
            {
                if (response.Code == DomainResponseCode.Success)
                {
                    var newPreference = new NotificationPreference
                    {
                        On = isOn,
					    UserSet = true,
                        Type = type
                    };

                    lock (_cacheLock)
                    {
                        CachedPreferences[type] = newPreference;
                    }

                    onFinish?.Invoke(newPreference);

                    // PreferenceChanged is posted on the main thread, after the caller's onFinish
                    // has run.
                    Device.BeginInvokeOnMainThread(() =>
                        { 
                            MessagingCenter.Send((object)this, Constants.PreferenceChanged, newPreference);
                        });
                }
                else
                {
                    MessagingCenter.Send((object)this, Constants.APIError, response);
                    onFinish?.Invoke(null);
                }
            }, (exception) =>
            {
                MessagingCenter.Send((object)this, Constants.APIException, exception);
            });
        }
        #endregion
    }
}

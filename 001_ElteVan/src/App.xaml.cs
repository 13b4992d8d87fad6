/*
 * Boots a Xamarin.Forms app around a static Autofac container and keeps shared, lazily computed
 * app state. InitializeDependencies has to build the container before an App is constructed,
 * because the constructor, the lifecycle overrides and most of the static properties resolve
 * services from it. The constructor sets up the main page, alert and error handling, and
 * MessagingCenter subscriptions. Those subscriptions start or stop beacon monitoring and push
 * registration on login, logout and preference changes. GetBusiness keeps a per-GUID cache of
 * business details and folds concurrent requests for one business into a single service call.
 * AppStylesheet turns style keys read from a shared serializer into fonts and colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Builder;

using Xamarin.Forms;


using SolleTix.SDK;
using ElteVan.Domain;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Push;
using ElteVan.GUI.Models;

using Newtonsoft.Json.Linq;
using ElteVan.Domain.Services.Implementations.V2;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.ErrorHandling;
using ElteVan.GUI.AlertHandling;
using XLabs.Ioc;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using XLabs.Serialization;
using ElteVan.Domain.DTO.Business.V2;
using Autofac.Core.Registration;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.DTO.Core.Response.V0;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace ElteVan
{
	public partial class App : Application
	{
		/// <summary>
		/// Guards every read and write of _container so a reader never overlaps the assignment made
		/// in InitializeDependencies. It covers only the reference, not the resolutions made
		/// through it.
		/// </summary>
		private static object _containerLock = new object();
		/// <summary>
		/// Serializes computing the device ID so concurrent first reads do not build IDs at the
		/// same time.
		/// </summary>
		private static object _retailerAppDeviceLOCK = new object();

		static IContainer _container;
		public static IContainer Container
		{
			get
			{
				lock (_containerLock)
				{
					return _container;
				}
			}
			set
			{
				lock (_containerLock)
				{
					_container = value;
				}
			}
		}

		public static IAlertPresentation AlertPresenter { get; set; }

		public static IAnalytics Tracker { get; set; }

		public static IPushActionResponder PushActionResponder { get; set; }
		public static IPushPageMapper _pushMapper;
		/// <summary>
		/// Created on first read and then reused. Because _pushMapper is public, a mapper assigned
		/// there before the first read is returned instead.
		/// </summary>
		public static IPushPageMapper PushMapper
		{
			get
			{
				if (_pushMapper == null)
				{
					_pushMapper = new PushPageMapper();
				}

				return _pushMapper;
			}
		}

		public static ILoggerService _loggerService;
		/// <summary>
		/// Resolved from the container on first read and cached, so the first read needs
		/// InitializeDependencies to have run.
		/// </summary>
		public static ILoggerService LoggerService
		{
			get
			{
				if (_loggerService == null)
				{
					_loggerService = Container.Resolve<ILoggerService>();
				}

				return _loggerService;
			}
		}

		private static string _retailerAppDeviceID;
		/// <summary>
		/// Computed once and cached. On iPhone a stored ID is reused, or a new random GUID is
		/// created and stored. On Android a stored ID is reused, otherwise one is derived from
		/// IIdentifier; that derived value is not written back to storage. For any other device
		/// type the ID stays null, so the null check reruns this work on every read.
		/// </summary>
		public static String RetailerAppDeviceID
		{
			get
			{
				if (_retailerAppDeviceID == null)
				{ 
					lock (_retailerAppDeviceLOCK)
					{
						string deviceID = null;

						bool success = false;

						ICrossAppStorage persistService = Container.Resolve<ICrossAppStorage>();

						var deviceType = Container.Resolve<IDeviceInfo>().GetDeviceType();

						switch (deviceType)
						{
							case DeviceType.IPhone:
								{
									deviceID = persistService.GetValue<String>(Constants.RetailerAppDeviceID, out success);

									if (string.IsNullOrEmpty(deviceID))
									{
										deviceID = Guid.NewGuid().ToString();
										persistService.SetValue<String>(Constants.RetailerAppDeviceID, deviceID);
									}
								}
								break;

							case DeviceType.Android:
								{
									deviceID = persistService.GetValue<String>(Constants.RetailerAppDeviceID, out success);

									if (string.IsNullOrEmpty(deviceID))
									{
										String potentialDeviceID = Container.Resolve<IIdentifier>().GetID();

										if (!string.IsNullOrEmpty(potentialDeviceID))
										{
											// Normalizes the identifier to exactly 16 characters
											// by truncating or left-padding with '0', e.g. "abc"
											// becomes "0000000000000abc".
											if (potentialDeviceID.Length > 16)
											{
												potentialDeviceID = potentialDeviceID.Substring(0, 16);
											}
											else if (potentialDeviceID.Length < 16)
											{
												potentialDeviceID = potentialDeviceID.PadLeft(16, '0');
											}

											// Parses each pair of characters as one hex byte, so
											// 16 characters give 8 bytes. A character that is not
											// hex makes Convert.ToByte throw.
											List<byte> converted = Enumerable.Range(0, potentialDeviceID.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(potentialDeviceID.Substring(x, 2), 16)).ToList();

											// Guid needs exactly 16 bytes, so the 8 parsed bytes
											// get 8 zero bytes appended.
											if (converted.Count < 16)
											{
												converted.AddRange(new byte[16 - converted.Count]);
											}
											else if (converted.Count > 16)
											{
												converted.RemoveRange(0, converted.Count - 16);
											}

											// Guid(byte[]) reads its first three fields
											// little-endian. For example, "0123456789abcdef"
											// becomes 67452301-ab89-efcd-0000-000000000000.
											deviceID = new Guid(converted.ToArray()).ToString();											
										}
									}
								}
								break;
						}

						_retailerAppDeviceID = deviceID;
					}

					// Logged after the lock is released, using the cached value, which can still
					// be null for unhandled device types.
					LoggerService.WriteMessage("*** RetailerAppDeviceID: " + _retailerAppDeviceID);
				}

				return _retailerAppDeviceID;
			}
		}

		public static ErrorHandler ErrorHandler { get; set; }

		public static bool? _beaconsEnabled = null;
		/// <summary>
		/// Read from AppStrings once. A missing or unparsable value leaves the TryParse result
		/// false, so beacons count as disabled.
		/// </summary>
		public static bool BeaconsEnabled
		{
			get
			{
				if (!_beaconsEnabled.HasValue)
				{
					var beaconsEnabled = false;
					bool.TryParse(AppStrings.GetString(Constants.EnableBeacons), out beaconsEnabled);

					_beaconsEnabled = beaconsEnabled;
				}

				return _beaconsEnabled.Value;
			}
		}

		/// <summary>
		/// Set in OnStart and OnResume. OnSleep subtracts it from the current time to get the
		/// session length it reports.
		/// </summary>
		DateTime _startDate;

		bool _sessionStarted;

		static bool? _solletixEnabled = null;
		/// <summary>
		/// Uses bool.Parse, so a missing or non-boolean setting throws on first read instead of
		/// defaulting to false.
		/// </summary>
		public static bool SolletixEnabled
		{
			get
			{
				if (!_solletixEnabled.HasValue)
				{
					_solletixEnabled = bool.Parse(AppStrings.GetString(Constants.SolletixEnabled));
				}

				return _solletixEnabled.Value;
			}
		}

		public bool SessionStarted 
		{
			get
			{
				return _sessionStarted;
			}
		}

		/// <summary>
		/// The container must already exist. MainPage is created before AlertHandler and
		/// PushActionResponder because both are built from it.
		/// </summary>
		public App()
		{
			this.InitializeComponent();

			// The XLabs resolver can only be set once, so a later App instance reuses the existing
			// one.
			if (!Resolver.IsSet)
			{
				SimpleContainer container = new SimpleContainer();
				container.Register<IJsonSerializer, LTJsonSerializer>();

				Resolver.SetResolver(container.GetResolver());
			}

			if (!String.Equals(Device.RuntimePlatform, "WinPhone"))
			{
				AppResources.Culture = DependencyService.Get<Mobile.Localization.ILocalize>().GetCurrentCultureInfo();
			}

			Tracker = Container.Resolve<IAnalytics>();

			this.MainPage = (ContentPage)ViewFactory.GetViewWithType("MainPage");
			AlertPresenter = new AlertHandler(this.MainPage);
			// Stays null when the main page does not implement IPushActionResponder.
			PushActionResponder = this.MainPage as IPushActionResponder;
			ErrorHandler = new ElteVan.GUI.ErrorHandling.ErrorHandler();

			// On login, and only when beacons are enabled and supported, the location preference
			// is fetched to decide between monitoring beacons and asking the user.
			MessagingCenter.Subscribe<Object, Object>(this, Constants.LoginMessage, (sender, userInfo) =>
			{
				// We're setting these up in advance to make them more prepared when the user actually makes it to the app.
				var authService = Container.Resolve<IAuthService>();
				var locationService = Container.Resolve<ILocationService>();

				/* Also notify non-notification scheduler parts of the app */
				if (BeaconsEnabled && locationService.SupportsBeacons())
				{
					// A null preference stops monitoring. The failure callback only logs, leaving
					// beacon state unchanged.
					Container.Resolve<INotificationSettingsManager>().GetPreference(NotificationType.Location, (pref) =>
					{
						/* At this point, the preference won't be locally cached YET because this is the initial query. It gets cached on successful retrieval later from LoginActivity */

						if (pref == null)
						{
							locationService.StopMonitoringBeacons();
							return;
						}

						// Runs on the main thread because it shows an alert. A denial newer than
						// TimeBetweenBeaconRequests suppresses the prompt; an older one is
						// cleared. A cancelled alert records the denial time and stops monitoring.
						// Either way the answer is written back as the server-side preference.
						Action checkPreferenceBlock = () =>
						{
							Device.BeginInvokeOnMainThread(async () =>
							{
								var persistService = Container.Resolve<IPersistService>();
								var userDeniedTime = persistService.GetValue<DateTime?>(Constants.UserDeniedBeacons, out bool success);

								/* If the user previously denied enabling the location feature, we don't want to badger them about enabling it with every login so query every once in a while*/
								if (userDeniedTime != null)
								{
									if ((DateTime.UtcNow.Subtract(userDeniedTime.Value)).TotalSeconds < Constants.TimeBetweenBeaconRequests.TotalSeconds)
									{
										return;
									}
									else
									{
										persistService.SetValue<DateTime?>(Constants.UserDeniedBeacons, null);
									}
								}

								bool denied = ((await AppAlerts.ShowLocationRewardAlert()) == AlertResult.Cancel);

								if (denied)
								{
									persistService.SetValue<DateTime?>(Constants.UserDeniedBeacons, DateTime.UtcNow);
									locationService.StopMonitoringBeacons();
								}

								/* Force update the preferences in the event that one of the users on the device has their preference out-of-sync */
								Container.Resolve<INotificationSettingsManager>().SetPreference(NotificationType.Location, !denied, null, null);
							});
						};

						// Not user-set means the user is prompted. User-set on records consent and
						// starts monitoring. User-set off records no consent and still prompts,
						// subject to the denial throttle.
						if (pref.UserSet == false)
						{
							/* Best default would be to notify the user after all other checks are satisfied */
							checkPreferenceBlock();
						}
						else
						{
							if (pref.On)
							{
								Container.Resolve<IPersistService>().SetValue<bool>(Constants.UserAllowedBeacons, true);
								locationService.StartMonitoringBeacons();
							}
							else
							{
								Container.Resolve<IPersistService>().SetValue<bool>(Constants.UserAllowedBeacons, false);
								checkPreferenceBlock();
							}
						}
					}, () =>
					{
						LoggerService.WriteMessage("Unable to retrieve user settings");
					}, false);
				}
			});
			// On logout, beacon monitoring stops and the stored consent is reset, so the next user
			// starts from a denied state.
			MessagingCenter.Subscribe<Object>(this, Constants.WillDestroyTokens, (sender) =>
			{
				/* Revert beacons preference on logout */
				Container.Resolve<ILocationService>().StopMonitoringBeacons();
				Container.Resolve<IPersistService>().SetValue<bool>(Constants.UserAllowedBeacons, false);
			});

			// Push preferences register or unregister the device. Location on clears the denial
			// timestamp and starts monitoring. Location off stamps the denial time, which starts
			// the throttle the login handler checks.
			MessagingCenter.Subscribe<Object, NotificationPreference>(this, Constants.PreferenceChanged, (sender, pref) =>
			{
				if (pref.Type == NotificationType.PushNotification)
				{
					var pushNotificationService = Container.Resolve<IPushRegistration>();

					if (pref.On)
					{
						pushNotificationService.RegisterDevice();
					}
					else
					{
						pushNotificationService.UnregisterDevice();
					}
				}
				else if (pref.Type == NotificationType.Location)
				{
					var persistService = Container.Resolve<IPersistService>();
					persistService.SetValue<bool>(Constants.UserAllowedBeacons, pref.On);

					if (pref.On)
					{
						persistService.SetValue<DateTime?>(Constants.UserDeniedBeacons, null);
						Container.Resolve<ILocationService>().StartMonitoringBeacons();
					}
					else
					{
						persistService.SetValue<DateTime?>(Constants.UserDeniedBeacons, DateTime.UtcNow);
						Container.Resolve<ILocationService>().StopMonitoringBeacons();
					}
				}
			});

			if (SolletixEnabled)
			{
				// Attached before StartSession so state updates raised once the session starts are
				// relayed to MessagingCenter subscribers.
				SolleTixSDK.UpdatedSessionStateHandler += (sender, e) =>
				{
					LoggerService.WriteMessage("SolleTix-XamarinSDK: UpdatedSessionState: " + e.SessionState.ToString());

					MessagingCenter.Send<Object, SessionState>(this, Constants.SolletixSessionUpdate, e.SessionState);
				};

				LoggerService.WriteMessage("SolleTix-XamarinSDK: WILL StartSession");

				Container.Resolve<ISDK>().StartSession();
			}
		}

		/// <summary>
		/// Starts AppCenter with both platform keys in one string, records the start and resets the
		/// session clock. Location updates resume only if the location service reports itself
		/// enabled.
		/// </summary>
		protected override void OnStart()
		{
			AppCenter.Start($"ios={AppStrings.GetString(Constants.AppCenterIOS)};android={AppStrings.GetString(Constants.AppCenterAndroid)}", typeof(Analytics), typeof(Crashes));

			LoggerService.WriteMessage("**** OnStart ****");

			MessagingCenter.Send<Object>(this, Constants.AppStarted);

			Tracker.RecordEvent(AnalyticsCategories.App, AnalyticsActions.AppStarted, null, 0);
			_startDate = DateTime.Now;

			var locationService = Container.Resolve<ILocationService>();

			/* Resume location updates whether server updates or not */
			if (locationService.IsEnabled())
			{
				locationService.StartLocationUpdates();
			}
		}

		/// <summary>
		/// Records the seconds since the last OnStart or OnResume as the session length, then stops
		/// location updates until the app resumes.
		/// </summary>
		protected override void OnSleep()
		{
			LoggerService.WriteMessage("**** OnSleep ****");

			MessagingCenter.Send<Object>(this, Constants.AppWentToSleep);

			var timeElapsed = DateTime.Now.Subtract(_startDate).TotalSeconds;
			Tracker.RecordEvent(AnalyticsCategories.App, AnalyticsActions.SessionEnded, null, timeElapsed);

			/* We're computing and storing location when we terminate, so no need to keep the location services running */
			Container.Resolve<ILocationService>().StopLocationUpdates();
		}

		/// <summary>
		/// Resets the session clock and lets the main page refresh through IPageAppearing when it
		/// implements that interface.
		/// </summary>
		protected override void OnResume()
		{
			LoggerService.WriteMessage("**** OnResume ****");

			MessagingCenter.Send<Object>(this, Constants.AppResumed);

			Tracker.RecordEvent(AnalyticsCategories.App, AnalyticsActions.BecameActive, null, 0);
			_startDate = DateTime.Now;

			var pageToView = this.MainPage as IPageAppearing;

			if (pageToView != null)
			{
				pageToView.PageWillBeShown();
			}

			var locationService = Container.Resolve<ILocationService>();

			/* Resume location updates whether server updates or not */
			if (locationService.IsEnabled())
			{
				locationService.StartLocationUpdates();
			}
		}

		/// <summary>
		/// App-specific registrations are added first, then every "shared" binding from
		/// ServiceBindings.json. In Autofac a later registration for the same contract becomes the
		/// default, so a shared binding overrides an app-specific one. Entries without a Contract
		/// are skipped. Each registration is a singleton; AutoActivate creates it as soon as the
		/// container is built. A JSON file with no "shared" key makes the dictionary lookup throw.
		/// </summary>
		public static void InitializeDependencies(InjectionInit appSpecificDependecies)
		{
			ContainerBuilder builder = new ContainerBuilder();
			appSpecificDependecies(builder);

			ResourceReader resourceReader = new ResourceReader("ServiceBindings.json");

			Dictionary<string, Dictionary<string, ServiceImplementation>> bindings = resourceReader.ReadJsonAs<Dictionary<string, Dictionary<string, ServiceImplementation>>>();

			foreach (var binding in bindings["shared"])
			{

				if (!String.IsNullOrEmpty(binding.Value.Contract))
				{
					IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> registration = builder.RegisterType(binding.Value.ImplementationType).As(binding.Value.ContractType).SingleInstance();

					if (binding.Value.AutoInitOnRegistration)
					{
						registration.AutoActivate();
					}
				}
			}
			Container = builder.Build();
		}

		private static BusinessDetails CurrentBusiness { get; set; }

		private static bool RequestingBusiness = false;
		/// <summary>
		/// GUIDs whose fetch is currently in flight; checked under RequestingBusinessLock so that
		/// only one fetch per business runs.
		/// </summary>
		private static HashSet<Guid> RequestingBusinessIDs = new HashSet<Guid>();
		private static Object RequestingBusinessLock = new Object();
		/// <summary>
		/// Fetched businesses, kept for the life of the process and never evicted.
		/// </summary>
		private static Dictionary<Guid, BusinessDetails> CachedBusinesses = new Dictionary<Guid, BusinessDetails>();
		/// <summary>
		/// Callbacks waiting for each business. They are invoked and cleared only after a usable
		/// response.
		/// </summary>
		private static Dictionary<Guid, List<Action<BusinessDetails>>> BusinessRequests = new Dictionary<Guid, List<Action<BusinessDetails>>>();

		/* If we cache the business data, we'll need to encapsulate the service call here to allow us to use cached data */
		public static void GetBusiness(string businessID, Action<BusinessDetails> onFinish)
		{
			// A businessID that is not a GUID returns without calling onFinish. A cached business
			// is delivered synchronously on the caller's thread. Otherwise the callback is queued,
			// and only the first caller for a business starts the service request.
			Guid businessGuid;

			var persistService = Container.Resolve<IPersistService>();
			var businessService = Container.Resolve<IBusinessService>();

			/* Validate input */
			if (!Guid.TryParse(businessID, out businessGuid))
			{
				return;
			}

			if (CachedBusinesses.ContainsKey(businessGuid))
			{
				LoggerService.WriteMessage("**** USING CACHED BUSINESS : " + CachedBusinesses[businessGuid].Name);

				if (onFinish != null)
				{
					onFinish.Invoke(CachedBusinesses[businessGuid]);
				}

				return;
			}

			lock (RequestingBusinessLock)
			{
                // Check if the business has already been cached
				if (!CachedBusinesses.ContainsKey(businessGuid))
				{
                    // Ensure the business request service isn't null
                    if (!BusinessRequests.ContainsKey(businessGuid))
					{
						BusinessRequests[businessGuid] = new List<Action<BusinessDetails>>();
					}

					// The business is not cached, and not being requested, so add this request
					// to our queue, and set RequestingBusiness to true
                    BusinessRequests[businessGuid].Add(onFinish);

					// In-flight fetches are tracked per business. While a fetch for this business
					// is in flight, the caller is only queued and no second fetch is started.
					if (RequestingBusinessIDs.Contains(businessGuid))
					{
						return;
					}
				}
				else
				{
					/* The business somehow made it into the cache while we were queueing the new request, but before we invoked the Lock statement. Retry */
					GetBusiness(businessID, onFinish);
					return;
				}

				// Marked in flight while still holding the lock, so a concurrent caller sees the
				// flag and only queues its callback.
				RequestingBusiness = true;
				RequestingBusinessIDs.Add(businessGuid);
			}

			// The service call is made outside the lock; only the response handling below takes it
			// again.
			businessService.GetBusinesses(businessID, null, Domain.DTO.Business.V2.BusinessSort.Name, Domain.Services.Implementations.V2.Requests.ListSortDirection.Ascending, 0, 1, (businessResponse) =>
			{
				lock (RequestingBusinessLock)
				{
					// Cleared first on every outcome, so the next GetBusiness call after a failure
					// starts a new fetch.
					RequestingBusinessIDs.Remove(businessGuid);

					if (businessResponse.Code == DomainResponseCode.Success)
					{
						// Only a result with exactly one business is used. Any other result leaves
						// the queued callbacks in place; they fire with the next successful fetch.
						if (businessResponse.Payload != null && businessResponse.Payload.Count == 1)
						{
							BusinessDetails business = businessResponse.Payload[0];

							persistService.SetValue<string>(Constants.BusinessName, businessResponse.Payload[0].Name);

							// The first program's ID is stored, or Guid.Empty as text when the
							// business has no programs.
							if (business.Programs != null && business.Programs.Count > 0)
							{
								persistService.SetValue<string>(Constants.ProgramID, business.Programs[0].ID);
							}
							else
							{
								persistService.SetValue<string>(Constants.ProgramID, Guid.Empty.ToString());
							}

							CachedBusinesses[businessGuid] = business;

							/* If it's originating from responding to UI (not a push action) it's fine to update cache blindly from the most recent */
							if (businessResponse.Payload.Count == 1)
							{
								// The stored beacon config is always replaced. A change is
								// signalled only when the new update date exists and either no old
								// date existed or the dates differ. Old null with new set signals;
								// equal dates do not; a new null never does.
								var cachedConfig = persistService.GetValue<BeaconConfiguration>(Constants.BeaconConfig, out bool success);

								DateTime? currentModifiedDate = null;
								if (cachedConfig != null)
								{
									if (cachedConfig.BeaconUpdateDate.HasValue)
									{
										currentModifiedDate = cachedConfig.BeaconUpdateDate.Value;
									}
								}

								DateTime? newModifiedDate = null;
								if (business.BeaconConfig != null)
								{
									if (business.BeaconConfig.BeaconUpdateDate.HasValue)
									{
										newModifiedDate = business.BeaconConfig.BeaconUpdateDate.Value;
									}
								}

								/* Update the cache regardless */
								persistService.SetValue<BeaconConfiguration>(Constants.BeaconConfig, business.BeaconConfig);

								/* NOTE: Avoiding DateTime? object == object comparison because I don't know the behavior. Also, ugly... */
								if (((newModifiedDate != null) && (currentModifiedDate == null)) || ((newModifiedDate != null) && (currentModifiedDate != null) && (!DateTime.Equals(newModifiedDate.Value, currentModifiedDate.Value))))
								{
									/* Adjust this date to blow away the current date and trigger a fetch-all. Later versions could chunk out item caches with timestamps but I'm not sure of the implementation that's less error prone */
									persistService.SetValue<DateTime?>(Constants.BeaconLastUpdateTime, null);

									/* Notify any interested parties that a better config is available */
									MessagingCenter.Send<Object>(business, Constants.BeaconConfigChanged);
								}
							}

							if (!(BusinessRequests.ContainsKey(businessGuid)))
							{
								LoggerService.WriteMessage("Retrieved business, but no requests were cached");
								return;
							}

							// Callbacks run while the lock is held. A callback calling GetBusiness
							// again on the same thread re-enters the lock and, for this business,
							// is served from the cache.
							foreach (var businessRequest in BusinessRequests[businessGuid])
							{
								businessRequest.Invoke(CachedBusinesses[businessGuid]);
							}

							BusinessRequests[businessGuid].Clear();
						}
						else
						{
							LoggerService.WriteMessage("*** RECEIVED UNUSABLE RESPONSE FOR GETBUSINESSES: LIKELY NOTHING IN THE APP WILL WORK");
						}
					}
					else
					{
						// Non-success responses are broadcast as API errors. Queued callbacks are
						// not invoked.
						MessagingCenter.Send<Object, DomainResponse>(new object(), Constants.APIError, businessResponse);
					}

					RequestingBusiness = false;
				}
            }, (businessException) =>
            {
				// On an exception the fetch is unmarked and the exception is broadcast. Queued
				// callbacks stay for the next fetch.
				lock (RequestingBusinessLock)
				{
					RequestingBusinessIDs.Remove(businessGuid);
					MessagingCenter.Send(new object(), Constants.APIException, businessException);
					RequestingBusiness = false;
				}
			});
		}

		// This is the most common case of grabbing a business since most of the time we're only referencing
		// the current business
		public static void GetCurrentBusiness(Action<BusinessDetails> onFinish)
		{
			// Uses the "BusinessID" app string, so an ID that is not a GUID makes GetBusiness
			// return without calling onFinish.
			GetBusiness(AppStrings.GetString("BusinessID"), onFinish);
		}
	}

	/// <summary>
	/// Every member reads the shared serializer at call time, so new style values apply on the next
	/// read with no caching here.
	/// </summary>
	public static class AppStylesheet
	{
		/// <summary>
		/// "Regular" and "Bold" select platform-specific families. On platforms other than iOS and
		/// Android they give "". Any other key is looked up in the Fonts table.
		/// </summary>
		public static string FontFromKey(string keyString)
		{
			string fontName = "";

			if (keyString == "Regular")
			{
				Device.OnPlatform(
					iOS: () => { fontName = AppStyleSerializer.SharedSerializer.FontFamilyRegularIOS; },
					Android: () => { fontName = AppStyleSerializer.SharedSerializer.FontFamilyRegularAndroid; });
			}
			else if (keyString == "Bold")
			{
				Device.OnPlatform(
					iOS: () => { fontName = AppStyleSerializer.SharedSerializer.FontFamilyBoldIOS; },
					Android: () => { fontName = AppStyleSerializer.SharedSerializer.FontFamilyBoldAndroid; });
			}
			else
			{
				fontName = AppStyleSerializer.SharedSerializer.Fonts[keyString];
			}

			return fontName;
		}

		/// <summary>
		/// Only the exact key "Bold" maps to bold, so ButtonFontAttribute is bold only when
		/// ButtonFont is "Bold".
		/// </summary>
		public static FontAttributes FontAttributeFromFontKey(string keyString)
		{
			if (keyString == "Bold")
			{
				return FontAttributes.Bold;
			}
			else
			{
				return FontAttributes.None;
			}
		}

		/// <summary>
		/// Colors holds hex strings, which Color.FromHex parses.
		/// </summary>
		public static Color ColorFromKey(string keyString)
		{
			return Color.FromHex(AppStyleSerializer.SharedSerializer.Colors[keyString]);
		}

		/// <summary>
		/// Lowers luminosity by 0.2 on the 0 to 1 scale, e.g. 0.5 becomes 0.3. Pressed-state colors
		/// use it.
		/// </summary>
		public static Color DarkenedColorFromColor(Color color)
		{
			return color.AddLuminosity(-0.2);
		}

		/// <summary>
		/// Half the step used for pressed colors, e.g. luminosity 0.5 becomes 0.4.
		/// </summary>
		public static Color SlightlyDarkenedColorFromColor(Color color)
		{
			return color.AddLuminosity(-0.1);
		}

		public static string ButtonFont
		{
			get
			{
				return AppStylesheet.FontFromKey(AppStyleSerializer.SharedSerializer.ButtonFont);
			}
		}

		public static FontAttributes ButtonFontAttribute
		{
			get
			{
				return AppStylesheet.FontAttributeFromFontKey(AppStyleSerializer.SharedSerializer.ButtonFont);
			}
		}

		public static string ButtonFontAttributeString
		{
			get
			{
				return AppStylesheet.ButtonFontAttribute.ToString();
			}
		}

		/// <summary>
		/// Returns the serializer value unchanged. ButtonFontColor uses this same value as a key
		/// into Colors.
		/// </summary>
		public static string ButtonFontColorString
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.ButtonFontColor;
			}
		}

		public static Color ButtonFontColor
		{
			get
			{
				return AppStylesheet.ColorFromKey(AppStyleSerializer.SharedSerializer.ButtonFontColor);
			}
		}

		public static double ButtonFontSize
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.ButtonFontSize;
			}
		}

		public static double ButtonHeight
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.ButtonHeight;
			}
		}

		public static double SmallButtonHeight
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.SmallButtonHeight;
			}
		}

		public static double ButtonCornerRoundness
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.ButtonCornerRoundness;
			}
		}

		public static double SmallFontSize
		{
			get
			{
				return AppStyleSerializer.SharedSerializer.SmallFontSize;
			}
		}

		/// <summary>
		/// A fixed ARGB value, black with alpha 0x33, so separators stay translucent over any
		/// background.
		/// </summary>
		public static Color SeparatorColor
		{
			get
			{
				return Color.FromHex("#33000000");
			}
		}

		public static Color CancelButtonColor
		{
			get
			{
				// Reads the "DisableCancelColor" key from the Colors table.
				return ColorFromKey("DisableCancelColor");
			}
		}

		public static Color CancelButtonDepressedColor
		{
			get
			{
				// Each depressed color darkens its base color by 0.2 through
				// DarkenedColorFromColor.
				return DarkenedColorFromColor(CancelButtonColor);
			}
		}

		public static Color PrimaryAccentColor
		{
			get
			{
				return ColorFromKey("PrimaryAccentColor");
			}
		}

		public static Color PrimaryAccentDepressedColor
		{
			get
			{
				return DarkenedColorFromColor(PrimaryAccentColor);
			}
		}

		public static Color DarkFontColor
		{
			get
			{
				return ColorFromKey("DarkFontColor");
			}
		}

		public static Color DefaultBackgroundColor
		{
			get
			{
				return ColorFromKey("DefaultBackgroundColor");
			}
		}

		public static Color AlertColor
		{
			get
			{
				return ColorFromKey("AlertColor");
			}
		}

		public static Color AlertDepressedColor
		{
			get
			{
				return DarkenedColorFromColor(AlertColor);
			}
		}
	}
}

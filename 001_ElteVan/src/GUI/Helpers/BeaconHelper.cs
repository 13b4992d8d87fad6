/*
 * Keeps the set of beacons the app monitors, both in memory and persisted, and reconciles it with
 * the beacons near the device. UpdateNearestBeacons uses the stored fetch time and position to
 * decide whether to fetch from the business service or reuse the saved list. Both paths end in
 * ProcessNearestBeacons, which diffs the list against the registered set and reports new, existing
 * and deleted beacons. ProcessCrossedBeaconRegion checks the user in or out when a registered
 * beacon's region is crossed and stores the returned check-in ID. ClearRegisteredBeacons uses that
 * ID to check out before wiping all beacon state.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace ElteVan.GUI.Helpers
{
	public class BeaconHelper
	{
		/// <summary>
		/// _lock serializes single adds and removes on the dictionary. _creationLock guards its
		/// lazy load, _updateLock the diff and check-in updates, and _fetchLock the _fetching flag.
		/// </summary>
		object _lock = new object();
		object _creationLock = new object();
		object _updateLock = new object();
		object _fetchLock = new object();

		#region Singleton Instance

		static object _singletonLock = new object();
		static BeaconHelper _sharedHelper;
		/// <summary>
		/// Double-checked lock: the unlocked null check keeps later reads cheap, and the second
		/// check inside the lock stops two first callers from each creating an instance.
		/// </summary>
		public static BeaconHelper SharedHelper
		{
			get
			{
				if (_sharedHelper != null)
					return _sharedHelper;

				lock (_singletonLock)
				{
					if (_sharedHelper == null)
						_sharedHelper = new BeaconHelper();

					return _sharedHelper;
				}
			}
		}
		#endregion

		Dictionary<string, Beacon> _registeredBeacons;
		/// <summary>
		/// Lazily loads the dictionary, keyed by beacon Identifier, from persistence on first
		/// access. If the read throws, the stored value is overwritten with an empty dictionary. A
		/// failed or null read leaves an empty in-memory dictionary, so callers get a dictionary
		/// either way.
		/// </summary>
		Dictionary<string, Beacon> RegisteredBeacons
		{
			get
			{
				if (_registeredBeacons != null)
					return _registeredBeacons;

				lock (_creationLock)
				{
					if (_registeredBeacons == null)
					{
						bool success;
						var persistService = App.Container.Resolve<IPersistService>();
						try
						{
							_registeredBeacons = persistService.GetValue<Dictionary<string, Beacon>>(Constants.PersistedBeacons, out success);
						}
						catch (Exception ex)
						{
							App.LoggerService.WriteMessage(String.Format("Exception: {0}", ex.Message));
							persistService.SetValue(Constants.PersistedBeacons, new Dictionary<string, Beacon>());
						}

						if (_registeredBeacons == null)
							_registeredBeacons = new Dictionary<string, Beacon>();
					}

					return _registeredBeacons;
				}
			}
		}

		/// <summary>
		/// Returns the live dictionary itself, so later adds and removes show through it.
		/// </summary>
		public Dictionary<string, Beacon> GetRegisteredBeacons()
		{
			return RegisteredBeacons;
		}

		private void AddBeacon(Beacon beacon)
		{
			UpdateBeacon(beacon);
		}

		/// <summary>
		/// Inserts or replaces by Identifier, so adding a known identifier overwrites the stored
		/// beacon instead of throwing.
		/// </summary>
		private void UpdateBeacon(Beacon beacon)
		{
			if (beacon == null) return;

			lock (_lock)
			{
				RegisteredBeacons[beacon.Identifier] = beacon;
			}
		}

		/// <summary>
		/// Returns true only when an entry with the beacon's Identifier was present and removed;
		/// the change is not persisted here.
		/// </summary>
		private bool RemoveBeacon(Beacon beacon)
		{
			if (beacon == null) return false;
			lock (_lock)
			{
				if (RegisteredBeacons.ContainsKey(beacon.Identifier))
				{
					RegisteredBeacons.Remove(beacon.Identifier);
					return true;
				}
			}
			return false;
		}

		private void SaveRegisteredBeacons()
		{
			var persistService = App.Container.Resolve<IPersistService>();
			persistService.SetValue<Dictionary<string, Beacon>>(Constants.PersistedBeacons, _registeredBeacons);
		}

		/// <summary>
		/// Checks out of every beacon that still holds a CheckinID, passing true as the exit flag
		/// and no callbacks. It then wipes the stored fetch time, position and saved list, and
		/// persists an empty registered set.
		/// </summary>
		public void ClearRegisteredBeacons()
		{
			lock (_lock)
			{
				var locationService = App.Container.Resolve<ILocationService>();
				var programMemberActivityService = App.Container.Resolve<IProgramMemberActivityService>();
				var persistService = App.Container.Resolve<IPersistService>();

				bool success = false;
				var programID = persistService.GetValue<string>(Constants.ProgramID, out success);
				var latitude = locationService.GetLat();
				var longitude = locationService.GetLon();

				foreach (var beacon in GetRegisteredBeacons())
				{
					if (!String.IsNullOrEmpty(beacon.Value.CheckinID))
					{
						programMemberActivityService.BeaconCheckInOut(beacon.Value, programID, latitude, longitude, true, null, null);
					}
				}

				// With no stored time and a zero position, the next UpdateNearestBeacons always
				// fetches: either the distance exceeds the threshold, or the null time forces a
				// refresh.
				persistService.SetValue(Constants.BeaconLastUpdateTime, (DateTime?)null);
				persistService.SetValue(Constants.BeaconLastLatitude, 0.0d);
				persistService.SetValue(Constants.BeaconLastLongitude, 0.0d);
				persistService.SetValue(Constants.SavedBeacons, (List<Beacon>)null);

				RegisteredBeacons.Clear();
				SaveRegisteredBeacons();
			}
		}

		/// <summary>
		/// Chooses between a network fetch and the saved list. Without credentials, and only when
		/// onFinish is given, every registered beacon is removed and reported as deleted, with New
		/// and Existing left null.
		/// </summary>
		public void UpdateNearestBeacons(double latitude, double longitude, Action<Diff<Beacon>> onFinish = null, Action<Exception> onFail = null)
		{
			var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();

			if (!userAccountService.UserHasCredentials())
			{
				App.LoggerService.WriteMessage("Unable to download beacons, no user credentials");
				if (onFinish != null)
				{
					var removeIds = new List<string>();
					var removeBeacons = new List<Beacon>();
					foreach (var beacon in RegisteredBeacons)
					{
						removeIds.Add(beacon.Key);
						removeBeacons.Add(beacon.Value);
					}

					foreach (var beacon in removeBeacons)
					{
						RemoveBeacon(beacon);
					}

					onFinish(new Diff<Beacon>() { New = null, Existing = null, Deleted = removeBeacons });
				}
				return;
			}

			bool success;
			var persistService = App.Container.Resolve<IPersistService>();
			// A missing configuration falls back to a default-constructed BeaconConfiguration.
			var beaconConfiguration = persistService.GetValue<BeaconConfiguration>(Constants.BeaconConfig, out success);
			if (beaconConfiguration == null)
				beaconConfiguration = new BeaconConfiguration();

			var lastUpdatedTime = persistService.GetValue<DateTime?>(Constants.BeaconLastUpdateTime, out success);
			var lastLat = persistService.GetValue<double>(Constants.BeaconLastLatitude, out success);
			var lastLon = persistService.GetValue<double>(Constants.BeaconLastLongitude, out success);

			var newLocation = new Position(latitude, longitude);
			var oldLocation = new Position(lastLat, lastLon);
			// Distance in km from the position of the last fetch. Before any fetch or after a
			// clear, the stored zeros make this the distance from latitude 0, longitude 0.
			var distance = GeoHelper.DistanceBetweenPoints(newLocation, oldLocation);

			// Refetches once the device has moved 90 percent of the fetch radius; for example,
			// FetchRadiusKm 10 gives a 9 km threshold. Inside that threshold, a fetch still
			// happens when no time is stored or RefreshPeriodSecs has passed. Otherwise the saved
			// list is reprocessed.
			if (distance < (beaconConfiguration.FetchRadiusKm * .9))
			{
				// Used only for logging. With no stored time this counts from DateTime's default
				// value, so it is very large.
				double time = DateTime.UtcNow.Subtract(lastUpdatedTime ?? default(DateTime)).TotalSeconds;

				if (lastUpdatedTime == null || DateTime.UtcNow.Subtract(lastUpdatedTime.Value).TotalSeconds >= beaconConfiguration.RefreshPeriodSecs)
				{
					App.LoggerService.WriteMessage("###BEACON UPDATE### Time threshold exceeded: " + time);
					FetchNewBeacons(latitude, longitude, onFinish, onFail);
					return;
				}
				else
				{
					App.LoggerService.WriteMessage("###BEACON UPDATE### Using cached beacons: (km: " + distance + ", s: " + time + ")");
					ProcessNearestBeacons(latitude, longitude, null, onFinish, onFail);
					return;
				}
			}
			else
			{
				App.LoggerService.WriteMessage("###BEACON UPDATE### Distance threshold exceeded: " + distance);
				FetchNewBeacons(latitude, longitude, onFinish, onFail);
			}
		}

		/// <summary>
		/// Only one fetch runs at a time, because the flag is tested and set under _fetchLock. A
		/// second caller gets onFail without waiting, or a silent return if it passed no onFail.
		/// The flag is cleared in both the response callback and the error callback.
		/// </summary>
		private void FetchNewBeacons(double latitude, double longitude, Action<Diff<Beacon>> onFinish = null, Action<Exception> onFail = null)
		{
			lock (_fetchLock)
			{
				if (_fetching)
				{
					if (onFail != null)
					{
						App.LoggerService.WriteMessage("###BEACON UPDATE### Beacon fetch already in progress");
						onFail(new Exception("Beacon fetch cancelled, already in progress"));
					}
					return;
				}
				_fetching = true;
			}

			var businessService = App.Container.Resolve<IBusinessService>();
			businessService.GetClosestBeacons(AppStrings.GetString(Constants.BusinessID), Constants.NumberOfBeacons, latitude, longitude,
				(response) =>
				{
					if (response.Code == DomainResponseCode.Success)
					{
						// Stores when and where the fetch happened, plus the raw payload.
						// UpdateNearestBeacons compares against the time and position, and
						// ProcessNearestBeacons rereads the payload when it is given no list.
						var persistService = App.Container.Resolve<IPersistService>();
						persistService.SetValue(Constants.BeaconLastUpdateTime, (DateTime?)DateTime.UtcNow);
						persistService.SetValue(Constants.BeaconLastLatitude, latitude);
						persistService.SetValue(Constants.BeaconLastLongitude, longitude);
						App.Container.Resolve<IPersistService>().SetValue(Constants.SavedBeacons, response.Payload);
						ProcessNearestBeacons(latitude, longitude, response.Payload, onFinish, onFail);
					}
					else
					{
						if (onFail != null)
						{
							onFail(new Exception("Error fetching beacons: " + response.Message));
						}
					}
					// Cleared only after onFinish or onFail has run, so a fetch started from
					// inside those callbacks is refused.
					lock (_fetchLock)
					{
						_fetching = false;
					}
				}, (exception) =>
				{
					if (onFail != null)
					{
						onFail(exception);
					}
					_fetching = false;
				});
		}

		/// <summary>
		/// Reconciles the candidate list, or the saved one when null, with the registered set under
		/// _updateLock. Registered beacons split into deletable and kept, and candidates are sorted
		/// nearest first and cut to NumberOfBeacons. Example: registered A and C are deletable and
		/// B is not; candidates A and D give New D, Existing B and A, Deleted C.
		/// </summary>
		private void ProcessNearestBeacons(double latitude, double longitude, List<Beacon> beacons = null, Action<Diff<Beacon>> onFinish = null, Action<Exception> onFail = null)
		{
			lock (_updateLock)
			{
				if (beacons == null)
				{
					bool success;
					beacons = App.Container.Resolve<IPersistService>().GetValue<List<Beacon>>(Constants.SavedBeacons, out success);
				}

				// With neither a passed nor a saved list, onFail is called and the registered set
				// is left unchanged.
				if (beacons == null)
				{
					if (onFail != null)
					{
						onFail(new Exception("No beacons to process"));
					}
					return;
				}
				var newBeacons = new List<Beacon>();
				var deletedBeacons = new List<Beacon>();
				var existingBeacons = new List<Beacon>();

				var removables = new Dictionary<string, Beacon>();
				var existings = new Dictionary<string, Beacon>();
				foreach (var kvp in RegisteredBeacons)
				{
					var beacon = kvp.Value;
					if (beacon.CanBeDeleted)
					{
						removables[beacon.Identifier] = beacon;
					}
					else
					{
						existings[beacon.Identifier] = beacon;
					}
				}

				// Sorting before trimming keeps the NumberOfBeacons candidates nearest to the
				// given point.
				beacons = beacons.OrderBy(x => x.GetMetersFromPoint(latitude, longitude)).ToList();

				if (beacons.Count > Constants.NumberOfBeacons)
				{
					beacons.RemoveRange(Constants.NumberOfBeacons, beacons.Count - Constants.NumberOfBeacons);
				}

				foreach (var beacon in beacons)
				{
					App.LoggerService.WriteMessage(String.Format("{0} : {1}  ({2},{3})", beacon.Identifier, beacon.GetMetersFromPoint(latitude, longitude).ToString(), beacon.GeoLat, beacon.GeoLon));
				}

				// An unknown identifier is registered and reported as new. A known deletable one
				// moves to existings and keeps the registered instance, so the fetched copy does
				// not replace its CheckinID. Known non-deletable beacons are already in existings.
				foreach (var beacon in beacons)
				{
					if (!RegisteredBeacons.ContainsKey(beacon.Identifier))
					{
						AddBeacon(beacon);
						newBeacons.Add(beacon);
					}
					else if (removables.ContainsKey(beacon.Identifier))
					{
						existings.Add(beacon.Identifier, removables[beacon.Identifier]);
						removables.Remove(beacon.Identifier);
					}
				}

				foreach (var kvp in existings)
				{
					existingBeacons.Add(kvp.Value);
				}

				// Any deletable beacon not among the candidates is dropped. Non-deletable beacons
				// stay registered even when absent from the list.
				foreach (var kvp in removables)
				{
					deletedBeacons.Add(kvp.Value);
					RemoveBeacon(kvp.Value);
				}
				// The set is persisted once, after all adds and removes.
				SaveRegisteredBeacons();

				if (onFinish != null)
				{
					onFinish(new Diff<Beacon>() { New = newBeacons, Existing = existingBeacons, Deleted = deletedBeacons });
				}
			}
		}

		/// <summary>
		/// True while a GetClosestBeacons request is outstanding.
		/// </summary>
		bool _fetching = false;
		/// <summary>
		/// Only beacons already registered are handled. An unknown identifier, or a missing
		/// credential, is logged and returns without calling either callback. On a successful
		/// check-in or check-out, Item1, if present, is shown in-app when the app is active;
		/// otherwise it becomes a local notification titled with the stored business name. Item2
		/// becomes the beacon's CheckinID.
		/// </summary>
		public async void ProcessCrossedBeaconRegion(Beacon detectedBeacon, bool isExit, double latitude, double longitude, Action<bool> onFinish = null, Action<Exception> onError = null)
		{
			Beacon beacon = null;
			lock (_updateLock)
			{
				if (RegisteredBeacons.ContainsKey(detectedBeacon.Identifier))
				{
					beacon = RegisteredBeacons[detectedBeacon.Identifier];
				}
			}

			if (beacon == null)
			{
				App.LoggerService.WriteMessage("NO BEACON RETRIEVED FROM SAVED SET, THIS SHOULDN'T HAPPEN: " + detectedBeacon.ToString());
				return;
			}

			var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();
			var programMemberActivityService = App.Container.Resolve<IProgramMemberActivityService>();
			var persistService = App.Container.Resolve<IPersistService>();

			bool success;
			if (userAccountService.UserHasCredentials())
			{
				var businessName = persistService.GetValue<string>(Constants.BusinessName, out success);
				var programID = persistService.GetValue<string>(Constants.ProgramID, out success);

				programMemberActivityService.BeaconCheckInOut(beacon, programID, latitude, longitude, isExit,
					(response) =>
					{
						if (response.Code == DomainResponseCode.Success)
						{
							if (response.Payload.Item1 != null)
							{
								var appState = App.Container.Resolve<IApplicationState>().State;
								if (appState == ApplicationStatus.Active)
								{
									App.PushActionResponder.ProcessPushAction(response.Payload.Item1, true, true);
								}
								else
								{
                                    App.Container.Resolve<ILocalNotification>().PresentNotification(businessName, response.Payload.Item1.Message, response.Payload.Item1);
								}
							}

							// The registered instance is modified in place and persisted under
							// _updateLock, so this cannot interleave with ProcessNearestBeacons.
							lock (_updateLock)
							{
								beacon.LastUpdated = DateTime.UtcNow;
								beacon.CheckinID = response.Payload.Item2;
								UpdateBeacon(beacon);
								SaveRegisteredBeacons();

								if (onFinish != null)
								{
									onFinish(true);
								}
							}
						}
						else
						{
							// A non-success response reports false and leaves the beacon
							// unchanged.
							if (onFinish != null)
							{
								onFinish(false);
							}
						}
					}, (exception) =>
					{
						if (onError != null)
						{
							onError(exception);
						}
					});
			}
			else
			{
				App.LoggerService.WriteMessage("User doesn't have credentials.");
			}
		}
	}
}

/*
 * Keeps an infinite list of beacons in two modes. In InRange mode, beacons are pushed in through
 * UpdateBeacon, deduplicated by hash code and time-stamped. A repeating 5-second timer then drops
 * any beacon not updated for 6 seconds. In Search mode, pages come from the backend by name
 * through PageLoadHandler, and an empty search string loads nothing. Changing Mode empties both
 * the dictionary and ModelContent and resets the search string.
 */
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.Business.V2;
using Xamarin.Forms;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using Autofac;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain;
using System;
using System.ComponentModel;

namespace ElteVan.BeaconManager
{
	public class BeaconList : InfiniteListView<Beacon>
	{
		string _searchString;
		/// <summary>
		/// Keyed by Beacon.GetHashCode(), so beacons with equal hash codes share one entry.
		/// UpdateBeacon and Cleanup keep it in step with ModelContent.
		/// </summary>
		Dictionary<int, Beacon> _beaconDict = new Dictionary<int, Beacon> ();
		BeaconListLayoutMode _mode;
		/// <summary>
		/// _timerRunning stops a second timer from starting. _timerCancelled is only checked on the
		/// next tick, so stopping can take up to 5 seconds.
		/// </summary>
		bool _timerRunning;
		bool _timerCancelled;

		public BeaconList ()
		{
			// Also passed as the page size of each BeaconSearch call.
			ItemsPerPage = 100;
			HasUnevenRows = true;
			ItemTemplate = new DataTemplate (typeof(BeaconItemViewCell));
			// Off by default; the Mode setter turns it on only for InRange.
			Indicator.IsRunning = false;

			MessagingCenter.Subscribe<object, Beacon> (this, Domain.Constants.BeaconChanged, (sender, beacon) => {
				// do full refresh if searching, else remove all (because we don't know when the beacon's in range anymore)
				if (Mode == BeaconListLayoutMode.InRange) {
					Clear ();
				} else {
					ReloadListView ();
				}
			});
		}

		public string SearchString {
			get {
				return _searchString;
			}
			set {
				// An equal value, including null to null, returns early so the list is not
				// reloaded.
				if (string.Equals (value, _searchString)) {
					return;
				}

				_searchString = value;
				ReloadListView ();
			}
		}

		public ActivityIndicator Indicator {
			get {
				return _indicator;
			}
		}

		public BeaconListLayoutMode Mode{
			get {
				return _mode;
			}
			set {
				// Both stores are cleared before the new mode is set, so rows from one mode never
				// carry into the other.
				if (_mode != value) {
					_beaconDict.Clear ();
					ModelContent.Clear ();
				} else {
					return;
				}

				_mode = value;
				// This reloads only when the previous search string was non-null, because of the
				// early return in SearchString.
				SearchString = null;

				if (_mode == BeaconListLayoutMode.InRange) {
					Indicator.IsRunning = true;
				} else {
					Indicator.IsRunning = false;
				}
			}
		}

		public void StartCleanUpTimer ()
		{
			// The flag is reset before the running check. A cancel followed quickly by a start
			// therefore keeps the existing timer alive instead of letting it stop on its next
			// tick.
			_timerCancelled = false;
			if (!_timerRunning) {
				App.LoggerService.WriteMessage ("START CLEANUP TIMER");
				_timerRunning = true;
				_timerCancelled = false;
				// Returning true keeps the timer repeating every 5 seconds. Returning false stops
				// it and clears _timerRunning so a later start can create a new one.
				Device.StartTimer (new TimeSpan (0, 0, 5), () => {
					if (!_timerCancelled) {
						App.LoggerService.WriteMessage ("CLEANUP");
						Device.BeginInvokeOnMainThread (() => {
							Cleanup ();
						});
						return true;
					} else {
						App.LoggerService.WriteMessage ("STOP CLEANUP TIMER");
						_timerRunning = false;
						return false;
					}
				});
			}
		}

		public void CancelCleanUpTimer ()
		{
			App.LoggerService.WriteMessage ("CANCEL CLEANUP TIMER");
			_timerCancelled = true;
		}

		public void UpdateBeacon (Beacon beacon)
		{
			// For a known beacon only Rssi is copied. The displayed instance keeps any name and
			// incentives already fetched by its row view.
			if (_beaconDict.ContainsKey (beacon.GetHashCode ())) {
				_beaconDict [beacon.GetHashCode ()].Rssi = beacon.Rssi;
			} else {
				_beaconDict [beacon.GetHashCode ()] = beacon;
				ModelContent.Add (beacon);
			}

			// LastUpdated is set only in InRange mode, and Cleanup ignores beacons without it, so
			// searched beacons are never aged out.
			if (Mode == BeaconListLayoutMode.InRange) {
				_beaconDict [beacon.GetHashCode ()].LastUpdated = DateTime.UtcNow;
			}
		}

		protected override void PageLoadHandler (int pageNum, Action<List<Beacon>, bool> onFinish)
		{
			// if we're not searching, terminate the page load immediately (nothing to load)
			if (string.IsNullOrEmpty (SearchString)) {
				onFinish (new List<Beacon> (), true);
				return;
			}

			IAuthService authService = App.Container.Resolve<IAuthService> ();
			IProgramAdminService adminService = App.Container.Resolve<IProgramAdminService> ();

			BeaconSearchDTO search = new BeaconSearchDTO ();
			search.NameSearch = SearchString;

			App.GetBusiness (authService.BusinessID, (business) => {
				// pageNum and ItemsPerPage are forwarded as the backend page and page size.
				adminService.BeaconSearch (authService.BusinessID,
					business.Programs [0].ID,
					search,
					pageNum,
					ItemsPerPage,
					(response) => {
						Device.BeginInvokeOnMainThread (() => {
							// Every outcome calls onFinish: a success passes the payload, and a
							// failure or exception passes an empty list.
							if (response.Code == DomainResponseCode.Success && response.Payload != null) {
								onFinish (response.Payload, true);
							} else {
								App.LoggerService.WriteMessage ("Beacon page didn't load, terminating retries to prevent loop");
								onFinish (new List<Beacon> (), true);
								if (response.ErrorCode == 401) {
									MessagingCenter.Send<object, DomainResponse> (this, Domain.Constants.APIError, response);
								}
							}
						});
					}, 
					(exception) => {
						Device.BeginInvokeOnMainThread (() => {
							onFinish (new List<Beacon> (), true);
						});
						// This is sent outside the main-thread block, on whatever thread raised
						// the exception.
						MessagingCenter.Send<object, Exception> (this, Domain.Constants.APIException, exception);
					}
				);
			}
			);
		}

		protected void Cleanup ()
		{
			var remove = new List<Beacon> ();
			foreach (Beacon beacon in ModelContent) {
				if (beacon.LastUpdated.HasValue) {
					var now = DateTime.UtcNow;
					// Example: a beacon last updated at 12.0 s is removed by a check at 18.0 s,
					// since 6 ≥ 6. With the 5-second tick, a silent beacon disappears roughly 6 to
					// 11 seconds after its last update.
					if (now.Subtract (beacon.LastUpdated.Value).TotalSeconds >= 6) {
						remove.Add (beacon);
					}
				}
			}

			// Removal is done in a second pass so ModelContent is not changed while it is being
			// enumerated.
			foreach (Beacon beacon in remove) {
				_beaconDict.Remove (beacon.GetHashCode ());
				ModelContent.Remove (beacon);
			}
		}

		public void Clear ()
		{
			ModelContent.Clear ();
			_beaconDict.Clear ();
		}
	}
}

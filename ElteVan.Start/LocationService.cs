using System;
using System.Collections.Generic;
using System.Linq;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using PhonePlatform;
using Xamarin.Forms;

namespace ElteVan.Start
{
	/// <summary>
	/// The phone's location and beacon services over the stand-in phone: the GPS position, region monitoring of the
	/// app's registered beacons (entering or leaving one checks in or out) and ranging, reported once a second.
	/// </summary>
	public class LocationService : ILocationService
	{
		bool _updating;
		bool _monitoring;
		readonly HashSet<string> _inside = new HashSet<string>();
		readonly List<KeyValuePair<Beacon, Action<IEnumerable<Beacon>>>> _ranging = new List<KeyValuePair<Beacon, Action<IEnumerable<Beacon>>>>();

		public LocationService()
		{
			Phone.PositionChanged += () => Device.BeginInvokeOnMainThread(() =>
			{
				if (_updating && _monitoring)
				{
					UpdateMonitoredBeacons();
				}
			});
			Phone.BeaconsChanged += () => Device.BeginInvokeOnMainThread(() =>
			{
				CheckRegions();
				foreach (var region in _ranging.ToList())
				{
					Range(region);
				}
			});
		}

		public double GetLat()
		{
			return Phone.Latitude;
		}

		public double GetLon()
		{
			return Phone.Longitude;
		}

		public bool IsEnabled()
		{
			return true;
		}

		public void StartLocationUpdates()
		{
			_updating = true;
		}

		public void StopLocationUpdates()
		{
			_updating = false;
		}

		public bool SupportsBeacons()
		{
			return true;
		}

		public void StartMonitoringBeacons()
		{
			_monitoring = true;
			UpdateMonitoredBeacons();
		}

		public void StopMonitoringBeacons()
		{
			_monitoring = false;
			_inside.Clear();
		}

		void UpdateMonitoredBeacons()
		{
			BeaconHelper.SharedHelper.UpdateNearestBeacons(GetLat(), GetLon(), diff => Device.BeginInvokeOnMainThread(CheckRegions), ex => App.LoggerService.WriteMessage(ex.Message));
		}

		static bool InRegion(BeaconSignal signal, Beacon region)
		{
			// The business ID as UUID (the staff app's region) stands for every beacon of the business: all in range are reported.
			return (string.Equals(signal.UUID, region.ProximityUuid, StringComparison.OrdinalIgnoreCase) || (region.RetailerID != null && region.ProximityUuid == region.RetailerID))
				&& (region.Major < 0 || region.Major == signal.Major)
				&& (region.Minor < 0 || region.Minor == signal.Minor);
		}

		/// <summary>A registered beacon that came into range is entered, one that went out of range is left.</summary>
		void CheckRegions()
		{
			if (!_monitoring)
			{
				return;
			}
			foreach (var beacon in BeaconHelper.SharedHelper.GetRegisteredBeacons().Values.ToList())
			{
				var inRange = Phone.BeaconsInRange.Any(signal => InRegion(signal, beacon));
				if (inRange && _inside.Add(beacon.Identifier))
				{
					BeaconHelper.SharedHelper.ProcessCrossedBeaconRegion(beacon, false, GetLat(), GetLon());
				}
				else if (!inRange && _inside.Remove(beacon.Identifier))
				{
					BeaconHelper.SharedHelper.ProcessCrossedBeaconRegion(beacon, true, GetLat(), GetLon());
				}
			}
		}

		public bool RangingBeacons
		{
			get
			{
				return _ranging.Count > 0;
			}
		}

		public bool StartRangingBeacon(Beacon beacon, Action<IEnumerable<Beacon>> detect = null)
		{
			var region = new KeyValuePair<Beacon, Action<IEnumerable<Beacon>>>(beacon, detect);
			_ranging.Add(region);
			Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				if (!_ranging.Contains(region))
				{
					return false;
				}
				Range(region);
				return _ranging.Contains(region);
			});
			return true;
		}

		/// <summary>Reports the beacons of the region now in range.</summary>
		void Range(KeyValuePair<Beacon, Action<IEnumerable<Beacon>>> region)
		{
			var found = Phone.BeaconsInRange.Where(signal => InRegion(signal, region.Key))
				.Select(signal => new Beacon { ProximityUuid = signal.UUID, Major = signal.Major, Minor = signal.Minor, Rssi = signal.Rssi, LastUpdated = DateTime.UtcNow })
				.ToList();
			region.Value?.Invoke(found);
		}

		public void StopRangingBeacon(Beacon beacon)
		{
			_ranging.RemoveAll(region => beacon == null || region.Key == beacon);
		}
	}
}

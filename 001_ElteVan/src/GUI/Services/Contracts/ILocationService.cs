/*
 * Gives the current latitude and longitude, starts and stops location updates, and monitors or
 * ranges beacons.
 */
using System;
using ElteVan.Domain.DTO.Business.V2;
using System.Collections.Generic;

namespace ElteVan.GUI.Services.Contracts
{
	public interface ILocationService
	{
		double GetLat();

		double GetLon();

		bool IsEnabled();

		void StartLocationUpdates();

		void StopLocationUpdates();

		/// <summary>
		/// Beacon monitoring and ranging come after this support check.
		/// </summary>
		bool SupportsBeacons ();
		void StartMonitoringBeacons ();
		void StopMonitoringBeacons ();

		bool RangingBeacons {get;}
		/// <summary>
		/// The detect callback defaults to null and receives an enumerable of beacons.
		/// StopRangingBeacon also defaults its beacon to null.
		/// </summary>
		bool StartRangingBeacon (Beacon beacon, Action<IEnumerable<Beacon>> detect = null);
		void StopRangingBeacon (Beacon beacon = null);
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// A beacon of the business. ProximityUuid, Major and Minor name the physical beacon (Equals,
	/// GetHashCode and Identifier use only them); Rssi, LastUpdated and CheckinID are kept by the
	/// app, and a beacon with an open check-in may not be dropped.
	/// </summary>
	public class Beacon : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public string BeaconId { get; set; }
		string _name;
		public string Name {
			get { return _name; }
			set {
				_name = value;
				PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (nameof (Name)));
			}
		}
		public string ProximityUuid { get; set; }
		public int Major { get; set; }
		public int Minor { get; set; }
		public double GeoLat { get; set; }
		public double GeoLon { get; set; }
		public Address Address { get; set; }
		public bool Enabled { get; set; }
		public List<BeaconIncentive> ActiveIncentives { get; set; }
		public string RetailerID { get; set; }
		public string RetailerStoreID { get; set; }

		int _rssi;
		public int Rssi {
			get { return _rssi; }
			set {
				_rssi = value;
				PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (nameof (Rssi)));
			}
		}

		public DateTime? LastUpdated { get; set; }
		public string CheckinID { get; set; }

		public string Identifier {
			get { return string.Format ("{0}:{1}:{2}", (ProximityUuid ?? "").ToLowerInvariant (), Major, Minor); }
		}

		public bool CanBeDeleted {
			get { return string.IsNullOrEmpty (CheckinID); }
		}

		/// <summary>
		/// Great-circle distance in meters from the given point to the beacon.
		/// </summary>
		public double GetMetersFromPoint(double latitude, double longitude)
		{
			const double earthRadius = 6371000;
			var dLat = ToRadians (GeoLat - latitude);
			var dLon = ToRadians (GeoLon - longitude);
			var a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) +
				Math.Cos (ToRadians (latitude)) * Math.Cos (ToRadians (GeoLat)) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			return earthRadius * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a));
		}

		static double ToRadians(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		public override bool Equals(object obj)
		{
			var other = obj as Beacon;
			return other != null && other.Identifier == Identifier;
		}

		public override int GetHashCode()
		{
			return Identifier.GetHashCode ();
		}

		public override string ToString()
		{
			return string.Format ("[Beacon: {0}, Name={1}, Rssi={2}]", Identifier, Name, Rssi);
		}
	}

	public class BeaconIncentive
	{
		public string Description { get; set; }
	}

	/// <summary>
	/// Search of the admin beacon list; unset fields do not filter.
	/// </summary>
	public class BeaconSearchDTO
	{
		public string NameSearch { get; set; }
		public string ProximityGuid { get; set; }
		public int? Major { get; set; }
		public int? Minor { get; set; }
	}
}

// Stands in for the phone itself: its GPS position, the beacons in range, pushes arriving and what it shows outside the app.
using System;
using System.Collections.Generic;
using System.IO;

namespace PhonePlatform
{
	public class BeaconSignal
	{
		public string UUID { get; set; }
		public int Major { get; set; }
		public int Minor { get; set; }
		public int Rssi { get; set; }
	}

	public static class Phone
	{
		/// <summary>Where the phone keeps its data between runs (null: in memory only).</summary>
		public static string Directory { get; private set; }

		/// <summary>The phone's hardware id: 16 hex digits, kept with the phone's data.</summary>
		public static string DeviceID { get; private set; }

		public static void Init(string directory)
		{
			// An app starting on the phone: the listeners of the one before it went with it.
			PositionChanged = null;
			BeaconsChanged = null;
			PushArrived = null;
			Directory = directory;
			var file = directory == null ? null : Path.Combine(directory, "device-id");
			if (file != null && File.Exists(file))
			{
				DeviceID = File.ReadAllText(file).Trim();
				return;
			}
			DeviceID = Guid.NewGuid().ToString("N").Substring(0, 16);
			if (file != null)
			{
				System.IO.Directory.CreateDirectory(directory);
				File.WriteAllText(file, DeviceID);
			}
		}

		public static double Latitude { get; private set; }
		public static double Longitude { get; private set; }

		public static List<BeaconSignal> BeaconsInRange { get; } = new List<BeaconSignal>();

		/// <summary>What the phone showed outside the app since the screen last printed (links opened, notifications, vibration).</summary>
		public static List<string> Notices { get; } = new List<string>();

		public static event Action PositionChanged;
		public static event Action BeaconsChanged;
		public static event Action<string> PushArrived;

		public static void SetPosition(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
			PositionChanged?.Invoke();
		}

		public static void BeaconInRange(string uuid, int major, int minor)
		{
			BeaconsInRange.RemoveAll(b => string.Equals(b.UUID, uuid, StringComparison.OrdinalIgnoreCase) && b.Major == major && b.Minor == minor);
			BeaconsInRange.Add(new BeaconSignal { UUID = uuid, Major = major, Minor = minor, Rssi = -60 });
			BeaconsChanged?.Invoke();
		}

		public static void ClearBeacons()
		{
			BeaconsInRange.Clear();
			BeaconsChanged?.Invoke();
		}

		public static void Push(string json)
		{
			PushArrived?.Invoke(json);
		}

		public static void Notify(string text)
		{
			lock (Notices)
			{
				Notices.Add(text);
			}
		}
	}
}

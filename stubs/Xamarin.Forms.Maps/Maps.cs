// Stand-in for Xamarin.Forms.Maps (not served): Map, Pin, PinType, Position, MapSpan, Distance, as the app calls them.
using System;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
	public struct Position
	{
		public Position(double latitude, double longitude)
		{
			Latitude = Math.Min(Math.Max(latitude, -90.0), 90.0);
			Longitude = longitude > 180 || longitude < -180 ? ((longitude % 360) + 540) % 360 - 180 : longitude;
		}

		public double Latitude { get; }

		public double Longitude { get; }

		public override string ToString()
		{
			return string.Format("{0},{1}", Latitude, Longitude);
		}
	}

	public struct Distance
	{
		const double MetersPerMile = 1609.344;

		public Distance(double meters)
		{
			Meters = meters;
		}

		public double Meters { get; }

		public double Kilometers => Meters / 1000;

		public double Miles => Meters / MetersPerMile;

		public static Distance FromMeters(double meters) => new Distance(meters);

		public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);

		public static Distance FromMiles(double miles) => new Distance(miles * MetersPerMile);
	}

	public sealed class MapSpan
	{
		const double EarthCircumferenceKm = 40075.0;

		public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
		{
			Center = center;
			LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 8.993216059187306E-06), 90.0);
			LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 8.993216059187306E-06), 180.0);
		}

		public Position Center { get; }

		public double LatitudeDegrees { get; }

		public double LongitudeDegrees { get; }

		public Distance Radius => Distance.FromKilometers(Math.Min(LatitudeDegrees, LongitudeDegrees) / 360 * EarthCircumferenceKm / 2);

		public static MapSpan FromCenterAndRadius(Position center, Distance radius)
		{
			double degrees = 2 * radius.Kilometers / EarthCircumferenceKm * 360;
			double longitudeDegrees = degrees / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 1E-6);
			return new MapSpan(center, degrees, longitudeDegrees);
		}
	}

	public enum PinType
	{
		Generic,
		Place,
		SavedPin,
		SearchResult
	}

	public class Pin
	{
		public PinType Type { get; set; }

		public Position Position { get; set; }

		public string Label { get; set; }

		public string Address { get; set; }
	}

	public class Map : View
	{
		public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create(nameof(IsShowingUser), typeof(bool), typeof(Map), false);

		public Map()
		{
			VisibleRegion = new MapSpan(new Position(0, 0), 0.1, 0.1);
		}

		public bool IsShowingUser
		{
			get { return (bool)GetValue(IsShowingUserProperty); }
			set { SetValue(IsShowingUserProperty, value); }
		}

		public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();

		// With no renderer to move the map, the region asked for becomes the visible one at once.
		public MapSpan VisibleRegion { get; private set; }

		public void MoveToRegion(MapSpan mapSpan)
		{
			if (mapSpan == null)
			{
				throw new ArgumentNullException(nameof(mapSpan));
			}

			OnPropertyChanging(nameof(VisibleRegion));
			VisibleRegion = mapSpan;
			OnPropertyChanged(nameof(VisibleRegion));
		}
	}
}

/*
 * Computes an approximate distance between two map positions, in km by default or in miles.
 */
using ElteVan.Domain.DTO.Business.V2;
using Xamarin.Forms.Maps;

namespace ElteVan.GUI.Helpers
{
	public static class GeoHelper
	{
		public static double DistanceBetweenPoints(Position pos0, Position pos1, DistanceUOMSystem uom = DistanceUOMSystem.Metric)
		{
			var changeInLatitude = pos1.Latitude - pos0.Latitude;
			var changeInLongitude = pos1.Longitude - pos0.Longitude;

			// Treats the degree differences as a flat right triangle and converts the hypotenuse
			// to radians. For example, 0.1° of latitude gives 0.001745, times 6371 ≈ 11.1 km.
			var temp = System.Math.Sqrt(changeInLatitude * changeInLatitude + changeInLongitude * changeInLongitude) * System.Math.PI / 180.0;

			if (uom == DistanceUOMSystem.Imperial)
			{
				//Taken as the mean of polar 3949.9, eq 3963.0
				return (temp * 3959);
			}
			else
			{
				// N.B. NOT METERS, IT RETURNS Km
				return (temp * 6371);
			}
		}
	}
}

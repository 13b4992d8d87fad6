using System;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// How far around the member beacons are fetched and how often; a changed BeaconUpdateDate
	/// makes the app fetch them all again.
	/// </summary>
	public class BeaconConfiguration
	{
		public DateTime? BeaconUpdateDate { get; set; }
		public double FetchRadiusKm { get; set; }
		public double RefreshPeriodSecs { get; set; }
	}
}

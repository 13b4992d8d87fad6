using NodaTime;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// Opening time of one day; read with the NodaTime serializer settings ("HH:mm:ss").
	/// </summary>
	public class OperatingPeriod
	{
		public LocalTime Start { get; set; }
		public LocalTime End { get; set; }
	}
}

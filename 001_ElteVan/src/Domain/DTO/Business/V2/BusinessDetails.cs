using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// A business with its reward programs; callers use the first program.
	/// </summary>
	public class BusinessDetails
	{
		public string ID { get; set; }
		public string Name { get; set; }
		public List<RewardProgram> Programs { get; set; }
		public BeaconConfiguration BeaconConfig { get; set; }
	}
}

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// The member's standing in a program.
	/// </summary>
	public class RewardMember
	{
		public int AvailablePoints { get; set; }
		public int TotalRewards { get; set; }
	}
}

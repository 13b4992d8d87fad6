using System;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// One past reward; RedeemOrExpirationDate is UTC and means redeemed when WasRedeemed, else
	/// expired.
	/// </summary>
	public class RewardHistory
	{
		public string DealName { get; set; }
		public int Quantity { get; set; }
		public bool IsRaffle { get; set; }
		public bool WasRedeemed { get; set; }
		public DateTime RedeemOrExpirationDate { get; set; }
	}
}

using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// A reward of the V2 store: an offer placed in a category and a type.
	/// </summary>
	public class RewardItem : OfferDTO, IOfferFulfillment
	{
		public string CategoryID { get; set; }
		public string TypeId { get; set; }
		public OfferFulfillment Fulfillment { get; set; }
	}

	/// <summary>
	/// A reward the member bought, with the code to redeem it.
	/// </summary>
	public class PurchasedReward : ClaimedUserOfferDTO
	{
		public string CategoryID { get; set; }
		public string TypeId { get; set; }
	}

	public class RewardCategory : OfferGroupDTO
	{
	}

	public class RewardType : OfferCategoryDTO
	{
	}
}

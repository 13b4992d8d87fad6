using System;

namespace ElteVan.Domain.DTO.Offers
{
	/// <summary>
	/// Bit set with the same values as FulfillmentRequirements; Email plus Address is 1 | 2 = 3.
	/// </summary>
	[Flags]
	public enum OfferFulfillment
	{
		None = 0,
		Email = 1,
		Address = 2,
		Phone = 4
	}

	public interface IOfferFulfillment
	{
		/// <summary>
		/// Used to designate what fulfillment actions (Email, Address or Phone) must be taken prior to purchase.
		/// </summary>
		OfferFulfillment Fulfillment { get; set; }
	}
}

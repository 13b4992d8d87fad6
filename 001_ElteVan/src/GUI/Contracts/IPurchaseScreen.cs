/*
 * Inputs for buying a reward: the offer, the available points as a decimal, the quantity, the
 * shipping address and an auto-redeem flag.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IPurchaseScreen
	{
		ElteVan.Domain.DTO.Offers.IOfferDTO Reward { get; set;}

		decimal AvailablePoints { get; set;}

		int Quantity { get; set;}

		Address ShippingAddress { get; set;}

		bool AutoRedeem { get; set;}
	}
}

/*
 * Names a reward by RewardID and RewardXID, with the quantity, an integer price and the shipping
 * Address.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class PurchaseRewardRequest : BusinessRequestWithAuth
    {
        public string RewardID { get; set; }
        public int Quantity { get; set; }
        public Address ShippingAddress { get; set; }
        public string RewardXID { get; set; }
        public int Price { get; set; }
    }
}

/*
 * Marks an offer as belonging to the reward store with this ID.
 */
namespace ElteVan.Domain.DTO.Offers
{
    public interface IRewardStoreOffer
    {
        string RewardStoreID { get; set; }
    }
}

/*
 * Auth response for a reward purchase that returns the same PurchasedReward as both UserOffer and
 * ClaimedOffer, so offer code can read it through either interface; PointsRemaining sits
 * alongside.
 */
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class PurchaseRewardResponse : AuthResponse, IPurchaseOfferResponse, IClaimUserOfferResponse
    {
        public PurchasedReward Reward { get; set; }
        public int PointsRemaining { get; set; }

        public IUserOfferDTO UserOffer
        {
            get { return this.Reward; }
        }

        public IClaimedUserOfferDTO ClaimedOffer
        {
            get { return this.Reward; }
        }
    }
}

/*
 * Auth response with a RewardMember overview and an array of action rewards.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class OverviewResponse : AuthResponse
    {
        public RewardMember Overview { get; set; }
        public ActionReward[] Rewards { get; set; }
    }
}

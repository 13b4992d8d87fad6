/*
 * Auth response with a list of ActionReward items under the name Reward, plus a message string.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetPointsResponse : AuthResponse
    {
        public List<ActionReward> Reward { get; set; }
        public string Message { get; set; }
    }
}

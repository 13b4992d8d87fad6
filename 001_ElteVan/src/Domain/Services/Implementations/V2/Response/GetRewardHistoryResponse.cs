/*
 * Auth response with reward history entries and a count named TotalRows, where other responses use
 * TotalRecords.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetRewardHistoryResponse : AuthResponse
    {
        public List<RewardHistory> RewardHistory { get; set; }
        public int TotalRows { get; set; }
    }
}

/*
 * A leaderboard query with an optional StartDate, null when unset, plus Skip and Take counts.
 */
using System;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetLeaderBoardRequest : RequestWithAuth
    {
        public DateTime? StartDate { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}

/*
 * Auth response with the leaderboard entries, plus the current user's total points as a long and
 * their member-since date.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetLeaderBoardResponse : AuthResponse
    {
        public long CurrentUserTotalPoints { get; set; }
        public DateTime CurrentUserMemberSince { get; set; }
        public List<LeaderBoardUser> LeaderBoardUsers { get; set; }
    }
}

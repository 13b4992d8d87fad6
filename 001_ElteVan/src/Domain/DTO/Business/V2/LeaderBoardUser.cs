/*
 * One leaderboard row: member name, total points, join date and a current-user flag.
 */
using System;

namespace ElteVan.Domain.DTO.Business.V2
{
	public class LeaderBoardUser
	{
		public string UserName { get; set; }
		public long TotalPoints { get; set; }
		public DateTime MemberSince { get; set; }
		public bool IsCurrentUser { get; set; }
	}
}

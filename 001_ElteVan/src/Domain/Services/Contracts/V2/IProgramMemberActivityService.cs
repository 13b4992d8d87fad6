/*
 * Declares the member operations for one program: overview, activity history, point codes,
 * rewards, messages, beacon check-ins and the leaderboard. Every method takes a program ID, and
 * every method except BeaconCheckInOut also takes a business ID. Each method reports success
 * through onFinish, carrying a response wrapper, or failure through onError, carrying an
 * exception.
 */
using System;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.Users;
using System.Collections.Generic;

namespace ElteVan.Domain.Services.Contracts.V2
{
	public interface IProgramMemberActivityService
	{
		/// <summary>
		/// The user coordinates are nullable, so a caller may pass null for them. units picks the
		/// distance system. On success the caller gets the member paired with an array of
		/// ActionReward.
		/// </summary>
		bool GetOverview(string businessID, string programID, double? userLatitude, double? userLongitude, DistanceUOMSystem units,
			Action<DomainPayloadResponse<Tuple<RewardMember, ActionReward[]>>> onFinish, Action<Exception> onError);
		/// <summary>
		/// Paged by pageNumber and itemsPerPage, as are MyRewards, GetMessages, GetLeaderboard and
		/// GetRewardHistory.
		/// </summary>
		bool GetMemberActivity(string businessID, string programID, int pageNumber, int itemsPerPage, Action<DomainPayloadResponse<MemberActivity[]>> onFinish, Action<Exception> onError);

		/// <summary>
		/// The code string is qualified by its CodeType and CodeSource. Success returns a string
		/// paired with a list of ActionReward.
		/// </summary>
		bool GetPoints(string businessID, string programID, string code, CodeType type, CodeSource source, Action<DomainPayloadResponse<Tuple<string, System.Collections.Generic.List<ElteVan.Domain.DTO.Business.V2.ActionReward>>>> onFinish, Action<Exception> onError);

		bool MyRewards (string businessID, string programID, int pageNumber, int messagesPerPage, Action<DomainResponse<IUserOffersResponse>> onFinish, Action<Exception> onError);

		/// <summary>
		/// Takes the chosen offer, a quantity and a shipping Address for the purchase.
		/// </summary>
		bool PurchaseReward(string businessID, string programID, IOfferDTO item, Address shippingAddress, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError);

		bool ClaimReward(string businessID, string programID, string rewardID, Action<DomainResponse<IClaimUserOfferResponse>> onFinish, Action<Exception> onError);

		/// <summary>
		/// On success the caller gets the message list plus two ints that the signature leaves
		/// unnamed. mostRecent defaults to false and newsTypes to null, so callers may omit both.
		/// </summary>
		bool GetMessages(string businessID, string programID, int pageNumber, int messagesPerPage, MessageFilter filter,
			Action<DomainPayloadResponse<Tuple<List<Message>, int, int>>> onFinish, Action<Exception> onError, bool mostRecent = false, List<string> newsTypes = null);

		bool DeleteMessages(string businessID, string programID, List<string> messageIDs, Action<DomainResponse> onFinish, Action<Exception> onError);

		/// <summary>
		/// Takes a Beacon in place of a business ID, and here the coordinates are required doubles
		/// rather than nullable. isExit separates leaving from entering. On success the caller gets
		/// a PushAction paired with a string.
		/// </summary>
		bool BeaconCheckInOut(Beacon beacon, string programID, double userLatitude, double userLongitude, bool isExit,
			Action<DomainPayloadResponse<Tuple<PushAction, string>>> onFinish, Action<Exception> onError);

		/// <summary>
		/// start is nullable, and currentUser is passed alongside the paging values.
		/// </summary>
		bool GetLeaderboard(string businessID, string programID, DateTime? start, IUserInfo currentUser, int pageNumber, int countPerPage, Action<DomainPayloadResponse<System.Collections.Generic.List<LeaderBoardUser>>> onFinish, Action<Exception> onError);

		bool GetRewardHistory (string businessID, string programID, int pageNumber, int countPerPage, Action<DomainPayloadResponse<List<RewardHistory>>> onFinish, Action<Exception> onError);
	}
}

/*
 * Checks that Newtonsoft.Json picks the concrete DTO type from the fields in each JSON object.
 * Rewards are picked by ActionType, member activities by which of Points and RewardID they carry,
 * and media by whether MediaType is present. Each test deserializes one literal and asserts the
 * type and one field of each element.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Implementations.V2.Response;
using Newtonsoft.Json;
using Xunit;

namespace ElteVan.Tests.Domain
{
	[Collection ("Domain")]
	public class ConverterTests
	{
		/// <summary>
		/// ActionType 0 gives a points reward, and 1 gives a store-item reward whose nested Reward
		/// object becomes its PurchasedReward UserOffer. ActionType 7 and a JSON null both become
		/// null entries, and the rest of the list still deserializes.
		/// </summary>
		[Fact]
		public void ActionRewardIsPickedByActionType()
		{
			var overview = JsonConvert.DeserializeObject<OverviewResponse> ("{\"Successful\":true,\"Overview\":{\"AvailablePoints\":40},\"Rewards\":[" +
				"{\"ActionType\":0,\"Name\":\"Visit\",\"Points\":5}," +
				"{\"ActionType\":1,\"Name\":\"Coffee\",\"Reward\":{\"Id\":\"r1\",\"Code\":\"C-1\"}}," +
				"{\"ActionType\":7},null]}");

			Assert.Equal (40, overview.Overview.AvailablePoints);
			Assert.Equal (5, Assert.IsType<ActionPointReward> (overview.Rewards [0]).Points);
			var storeItem = Assert.IsType<ActionStoreItemReward> (overview.Rewards [1]);
			Assert.Equal ("C-1", Assert.IsType<PurchasedReward> (storeItem.UserOffer).Code);
			Assert.Null (overview.Rewards [2]);
			Assert.Null (overview.Rewards [3]);
		}

		/// <summary>
		/// RewardID alone gives a redemption and Points alone a points activity. Both together,
		/// here -20 and r2, give a reward activity.
		/// </summary>
		[Fact]
		public void MemberActivityIsPickedByPointsAndRewardID()
		{
			var activities = JsonConvert.DeserializeObject<List<MemberActivity>> ("[" +
				"{\"Name\":\"Redeemed\",\"RewardID\":\"r1\"}," +
				"{\"Name\":\"Scan\",\"Points\":3}," +
				"{\"Name\":\"Bought\",\"Points\":-20,\"RewardID\":\"r2\"}]");

			Assert.Equal ("r1", Assert.IsType<MemberRedemptionActivity> (activities [0]).RewardID);
			Assert.Equal (3, Assert.IsType<MemberPointsActivity> (activities [1]).Points);
			Assert.Equal ("r2", Assert.IsType<MemberRewardActivity> (activities [2]).RewardID);
		}

		/// <summary>
		/// An object carrying MediaType deserializes as Media and one without it as MediaDTO.
		/// MediaType 1 is expected to read as Image, and ContentType 5 as WebLink.
		/// </summary>
		[Fact]
		public void MediaWithMediaTypeIsBusinessMedia()
		{
			var media = JsonConvert.DeserializeObject<List<IMediaDTO>> ("[" +
				"{\"MediaType\":1,\"Uri\":\"http://127.0.0.1/a.png\"}," +
				"{\"Name\":\"Menu\",\"ContentType\":5}]");

			Assert.Equal (MediaType.Image, Assert.IsType<Media> (media [0]).MediaType);
			Assert.Equal (ContentType.WebLink, Assert.IsType<MediaDTO> (media [1]).ContentType);
		}
	}
}

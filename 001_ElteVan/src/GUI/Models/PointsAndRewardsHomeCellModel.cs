/*
 * A home cell that shows available points and a reward-count badge, updated from each
 * ReceivedRewardMember message; RestoreDefaultLabel clears both and restores the points label.
 */
using System;

using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Incentives;
using ElteVan.Domain.Services.Contracts;

using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;

using ElteVan.Mobile.Localization;

using Xamarin.Forms;

using Autofac;

using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class PointsAndRewardsHomeCellModel : HomeCellModel
	{
		public PointsAndRewardsHomeCellModel ()
		{
			// A null source filter accepts the message from any sender.
			MessagingCenter.Subscribe<object, RewardMember> (this, Constants.ReceivedRewardMember, (sender, member) => {
				PrimaryText = member.AvailablePoints.ToString ();

				// A reward total of zero hides the badge instead of showing "0".
				if (member.TotalRewards == 0) {
					this.BadgeText = null;
				} else {
					this.BadgeText = member.TotalRewards.ToString ();
				}
			}, null);
		}

		public override void RestoreDefaultLabel ()
		{
			this.PrimaryText = null;
			this.SecondaryText = AppResources.PointsLabel;
			this.BadgeText = null;
		}
	}
}

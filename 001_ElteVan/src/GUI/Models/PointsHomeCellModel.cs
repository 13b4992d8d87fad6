/*
 * A home cell that shows the user's point balance and opens ActivityPage. The points come from one
 * of two sources. With the Incentives domain disabled, ReceivedRewardMember messages set them.
 * With it enabled, Update fetches the balances through the incentive service. Setting PrimaryText
 * also rebuilds FeatureDisplayName from the count and the points label.
 */
using System;

using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V2;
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
	public class PointsHomeCellModel : HomeCellModel
	{
		public class DisplayProperties{
			public SumProperty DisplayProperty { get; set; }
			/// <summary>
			/// Defaults are no point labels and summing when nothing matches; when Properties
			/// itself is null, Update passes nulls instead.
			/// </summary>
			public string[] PointLabels { get; set; } = new string[] {};
			public bool ShouldSumIfNoMatch { get; set;} = true;
		}
		public DisplayProperties Properties{ get; set;}

		public PointsHomeCellModel ()
		{
			Icon = "recentactivityhome.png";

			if(!DomainConfig.IsEnabledForDomain("Incentives")){
				MessagingCenter.Subscribe<object, RewardMember> (this, Constants.ReceivedRewardMember, (sender, member) => {
					PrimaryText = member.AvailablePoints.ToString ();
				}, null);
			}
		}

		public override void RestoreDefaultLabel ()
		{
			this.PrimaryText = null;
			this.SecondaryText = AppResources.PointsLabel;
			this.BadgeText = null;
		}

		public override void Update ()
		{
			var authService = App.Container.Resolve<IAuthService> ();

			// Without a user ID there is no balance to fetch, so Update returns early.
			if (string.IsNullOrEmpty (authService.UserID)) {
				return;
			}

			if (DomainConfig.IsEnabledForDomain ("Incentives")) {
				App.LoggerService.WriteMessage ("WILL USE INCENTIVES TO UPDATE POINTS");
				var incentiveDomainService = App.Container.Resolve<IIncentiveDomainService> ();

				incentiveDomainService.GetAllPointBalances (Properties?.PointLabels, Properties?.DisplayProperty, Properties?.ShouldSumIfNoMatch,
					(pointResponse) => {
						Device.BeginInvokeOnMainThread (() => {

							if(pointResponse.IsSuccessful){
								// The cast to int drops any fractional part before display; a
								// failed response sets the text to null, which the PrimaryText
								// setter shows as 0 points.
								this.PrimaryText = ((int)pointResponse.Payload.Summary.DisplayedPoints).ToString();
							} else {
								PrimaryText = null;

								MessagingCenter.Send<object, BaseDomainResponse> (this,
									Constants.APIError,
									pointResponse);
							}
						});

					}, (exception) => {
						MessagingCenter.Send<object, Exception> (this,
							Constants.APIException,
							exception);
					});
			}

	
		}

		public override string PrimaryText {
			get {
				return base.PrimaryText;
			}
			set {
				base.PrimaryText = value;

				// Only the display name substitutes "0"; the base text keeps null. For the value
				// "120" the name becomes "120 " followed by the points label.
				if (value == null) {
					value = "0";
				}

				this.FeatureDisplayName = value + " " + AppResources.PointsLabel;

			}
		}

		public override string SecondaryText {
			get {
				return this._secondaryText;
			}
			// Stores the value without raising a change notification.
			set {
				if (this._secondaryText != value) {
					this._secondaryText = value;
				}
			}
		}

		public override bool UpperCase {
			set {
				this._upperCase = value;

				if (this._upperCase == true && this.FeatureDisplayName != null) {
					FeatureDisplayName = this.FeatureDisplayName.ToUpper ();
				}
			}
		}

		public override string TargetPage{
			get{
				return "ActivityPage";
			}
		}
	}
}

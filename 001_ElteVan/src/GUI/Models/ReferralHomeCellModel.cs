/*
 * Home tile that opens the referral code page, labelled with the localized referral page title
 * from its constructor.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class ReferralHomeCellModel : HomeCellModel
	{
		public ReferralHomeCellModel()
		{
			_featureDisplayName = AppResources.ReferralPageTitle;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.ReferralCodePage; }
		}
	}
}

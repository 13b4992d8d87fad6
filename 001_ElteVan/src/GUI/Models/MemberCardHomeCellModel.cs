/*
 * Home tile that opens the member card page, labelled with the localized member card feature name
 * from its constructor.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class MemberCardHomeCellModel : HomeCellModel
	{
		public MemberCardHomeCellModel()
		{
			_featureDisplayName = AppResources.MemberCardFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.MemberCardPage; }
		}
	}
}

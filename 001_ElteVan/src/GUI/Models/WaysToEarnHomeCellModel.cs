/*
 * Home tile that opens the ways-to-earn page, labelled with the localized feature name that its
 * constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class WaysToEarnHomeCellModel : HomeCellModel
	{
		public WaysToEarnHomeCellModel()
		{
			_featureDisplayName = AppResources.WaysToEarnFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.WaysToEarnPage; }
		}
	}
}

/*
 * Home tile that opens the store page, labelled with the localized store feature name from its
 * constructor.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class StoreHomeCellModel : HomeCellModel
	{
		public StoreHomeCellModel()
		{
			_featureDisplayName = AppResources.StoreFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.StorePage; }
		}
	}
}

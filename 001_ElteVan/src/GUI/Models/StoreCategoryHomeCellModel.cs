/*
 * Home tile that opens the store category page; it uses the same store feature label as the store
 * tile.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class StoreCategoryHomeCellModel : HomeCellModel
	{
		public StoreCategoryHomeCellModel()
		{
			_featureDisplayName = AppResources.StoreFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.StoreCategoryPage; }
		}
	}
}

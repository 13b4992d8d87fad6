/*
 * Home tile that opens the keyword page, labelled with the localized keyword feature name that its
 * constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class KeywordHomeCellModel : HomeCellModel
	{
		public KeywordHomeCellModel()
		{
			_featureDisplayName = AppResources.KeywordFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.KeywordPage; }
		}
	}
}

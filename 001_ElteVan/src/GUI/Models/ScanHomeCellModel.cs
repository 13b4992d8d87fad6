/*
 * Home tile that opens the scanner page, labelled with the localized scan feature name from its
 * constructor.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class ScanHomeCellModel : HomeCellModel
	{
		public ScanHomeCellModel()
		{
			_featureDisplayName = AppResources.ScanFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.Scanner; }
		}
	}
}

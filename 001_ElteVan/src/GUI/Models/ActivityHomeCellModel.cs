/*
 * Home tile that opens the activity page, labelled with the localized activity feature name that
 * its constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class ActivityHomeCellModel : HomeCellModel
	{
		public ActivityHomeCellModel()
		{
			_featureDisplayName = AppResources.ActivityFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.ActivityPage; }
		}
	}
}

/*
 * Home tile that opens the tutorial page, labelled with the localized tutorial name that its
 * constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class TutorialHomeCellModel : HomeCellModel
	{
		public TutorialHomeCellModel()
		{
			_featureDisplayName = AppResources.Tutorial;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.TutorialPage; }
		}
	}
}

/*
 * Home tile that opens the messages page, labelled with the localized inbox feature name that its
 * constructor sets.
 */
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class MessageHomeCellModel : HomeCellModel
	{
		public MessageHomeCellModel()
		{
			_featureDisplayName = AppResources.InboxFeature;
		}

		public override string TargetPage
		{
			get { return PageBindingKeys.MessagesPage; }
		}
	}
}

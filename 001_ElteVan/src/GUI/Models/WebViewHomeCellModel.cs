/*
 * Home tile that opens the web page; unlike the others, it sets no feature display name of its
 * own.
 */
using ElteVan.Domain;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class WebViewHomeCellModel : HomeCellModel
	{
		public override string TargetPage
		{
			get { return PageBindingKeys.WebPage; }
		}
	}
}

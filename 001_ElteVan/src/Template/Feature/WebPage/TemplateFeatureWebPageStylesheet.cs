/*
 * Exposes the web-page template colours by turning the shared serializer's colour keys into
 * colours through AppStylesheet. Subclasses can override GetSerializer to supply other keys.
 */
using Xamarin.Forms;

namespace ElteVan.Template.Feature.WebPage
{
	public class TemplateFeatureWebPageStylesheet
    {
		public Color BackgroundColor
		{
			get { return AppStylesheet.ColorFromKey(this.GetSerializer().BackgroundColor); }
		}

		public Color ContentBarColor
		{
			get { return AppStylesheet.ColorFromKey(this.GetSerializer().ControlBarColor); }
		}

		protected virtual TemplateStyleSerializer GetSerializer()
		{
			return TemplateStyleSerializer.SharedSerializer;
		}
    }
}

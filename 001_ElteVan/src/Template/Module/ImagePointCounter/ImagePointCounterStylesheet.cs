/*
 * Default stylesheet for the image point counter, with background color, paddings, text color and
 * spacing taken from this namespace's TemplateStyleSerializer. No height is set, since the view
 * derives its height from the background image.
 */
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.Template.Module.ImagePointCounter
{
    public class ImagePointCounterStylesheet : HomeCellModelStylesheet
    {
        public ImagePointCounterStylesheet()
        {
            this.BackgroundColor = TemplateStyleSerializer.SharedSerializer.BackgroundColor;
            this.BackgroundPadding = TemplateStyleSerializer.SharedSerializer.BackgroundPadding;
            this.ContentPadding = TemplateStyleSerializer.SharedSerializer.ContentPadding;
            this.TextColor = TemplateStyleSerializer.SharedSerializer.PointsStandardFontColor;
            this.Spacing = TemplateStyleSerializer.SharedSerializer.StackSpacing;
        }
    }
}

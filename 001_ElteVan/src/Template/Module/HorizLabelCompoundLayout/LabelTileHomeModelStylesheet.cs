/*
 * Default tile stylesheet. Paddings and background color come from the serializer's tile entries,
 * and the text color uses the app-wide button font color string.
 */
using ElteVan.GUI.Models;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
    public class LabelTileHomeModelStylesheet : HomeCellModelStylesheet
    {
        public LabelTileHomeModelStylesheet() : base()
        {
            ContentPadding = TemplateStyleSerializer.SharedSerializer.TileContentPadding;
            BackgroundPadding = TemplateStyleSerializer.SharedSerializer.TileBackgroundPadding;
            BackgroundColor = TemplateStyleSerializer.SharedSerializer.TileBackgroundColor;
            TextColor = AppStylesheet.ButtonFontColorString;
        }
    }
}

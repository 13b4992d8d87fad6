/*
 * Default stylesheet for the horizontal label compound module. Its constructor copies spacing,
 * cell height, paddings and background color from the shared JSON-backed TemplateStyleSerializer,
 * keeping paddings and color as the strings held there.
 */
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
    public class HorizontalLabelCompoundStylesheet : HomeCellModelStylesheet
    {
        public HorizontalLabelCompoundStylesheet() : base()
        {
            Spacing = TemplateStyleSerializer.SharedSerializer.HorizSpacing;
            Height = TemplateStyleSerializer.SharedSerializer.CellHeight;
            ContentPadding = TemplateStyleSerializer.SharedSerializer.ContentPadding;
            BackgroundPadding = TemplateStyleSerializer.SharedSerializer.BackgroundPadding;
            BackgroundColor = TemplateStyleSerializer.SharedSerializer.BackgroundColor;
        }
    }
}

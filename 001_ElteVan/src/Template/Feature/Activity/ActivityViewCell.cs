/*
 * A list cell that shows ActivityViewCellContent at the stylesheet's fixed activity height, with
 * selection style set to None.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.Activity
{
    public class ActivityViewCell : ConfigurableViewCell
    {
        public ActivityViewCell()
        {
            View = new ActivityViewCellContent();
            Height = TemplateFeatureActivityStylesheet.ActivityCellHeight;
            SelectionStyle = ConfigurableCellSelectionStyle.None;
        }
    }
}

/*
 * Wraps an ActionCellView in a separator-free cell of the menu stylesheet's height, and its
 * selection style follows the bound model.
 */
namespace ElteVan.Template.Feature.Menu 
{
  using Xamarin.Forms;
  using ElteVan.GUI.Views;
  using ElteVan.GUI.Models;

  public class  ActionCell :  ConfigurableViewCell
  {
    public ActionCell () : base() 
    {
      this.View = new ActionCellView ();
      this.HideSeparator = true;
      this.Height = TemplateFeatureMenuStylesheet.CellHeight;
    }

    protected override void OnBindingContextChanged() {
      base.OnBindingContextChanged ();
      // PresentPage actions get the default highlight and other action types get none. A context
      // that is not an ActionCellModel leaves the style unchanged.
      var bindingContext = BindingContext as ActionCellModel;
      if (bindingContext != null) {
        if (bindingContext.ActionType == ActionType.PresentPage) 
        {
          this.SelectionStyle = ConfigurableCellSelectionStyle.Default;
        } else {
          this.SelectionStyle = ConfigurableCellSelectionStyle.None;
        }
      }
    }
  }
}

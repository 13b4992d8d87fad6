/*
 * Wraps a CenteredImageCellView in a cell that has no selection highlight, no separator and a
 * fixed height of 84.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Feature.Menu 
{
  public class CenteredImageCell : ConfigurableViewCell
  {
    public CenteredImageCell () : base()
    {
      this.View = new CenteredImageCellView ();
      this.SelectionStyle = ConfigurableCellSelectionStyle.None;
      this.HideSeparator = true;
      this.Height = 84;
    }
  }
}

/*
 * A HorizontalCompoundLayout that uses a HorizontalLabelCompoundStylesheet and shows every
 * HomeCellModel as a new LabelModelTile, whatever the model holds.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
	public class HorizLabelCompoundLayout : HorizontalCompoundLayout
	{
		public HorizLabelCompoundLayout ()
		{
			Stylesheet = new HorizontalLabelCompoundStylesheet ();
		}

		protected override View SubviewForModel (HomeCellModel model)
		{
			return new LabelModelTile ();
		}
	}
}

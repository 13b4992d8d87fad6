/*
 * A ViewCell that carries a selection style and a separator-hiding flag, with no logic of its own.
 */
using Xamarin.Forms;
namespace ElteVan.GUI.Views
{
	public class ConfigurableViewCell: ViewCell
	{
		public ConfigurableCellSelectionStyle SelectionStyle
		{
			get;
			set;
		}
        
		public bool HideSeparator
		{
			get;
			set;
		}
	}
}

/*
 * Declares a ViewCell subclass with a static BackgroundColor shared by all instances.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public class TransparentViewCell : ViewCell
	{
		public static Color BackgroundColor { get; set; }

		public TransparentViewCell()
		{

		}
	}
}

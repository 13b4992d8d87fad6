/*
 * How a page is shown; Navigation (0) is the default value.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public enum PresentationStyle
	{
		Navigation = 0,
		Modal = 1,
		ModalNavigation = 2
	}
}

/*
 * Declares delegate types for page-change and pager-scroll event handlers.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public delegate void ChangedCurrentPageHandler(object sender, PagedScrollEvent e);

	public delegate void ViewPagerScrolledHandler(object sender, ViewPagerScrolledEventArgs e);
}

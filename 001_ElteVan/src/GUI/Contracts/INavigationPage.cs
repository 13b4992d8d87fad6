/*
 * A page hosted by the navigation manager. It supplies its body content, left, center and right
 * bar items, an optional bar color, and whether the bar is shown.
 */
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface INavigationPage : IPageAppearing
	{
		NavigationManagerPage NavigationManagerPage { get;set; }

		bool ShowsNavigationBar { get; }

		View NavPageContent { get; }

		View LeftItem { get; }
		View CenterItem { get; }
		View RightItem { get; }

		Color? NavigationBarColor { get; }

		/// <summary>
		/// Receives the bar height, an animate flag and a time value in milliseconds, and lays the
		/// page out to match the bar.
		/// </summary>
		void LayoutForNavigationBar (double barHeight, bool animate, double msecs);
	}
}

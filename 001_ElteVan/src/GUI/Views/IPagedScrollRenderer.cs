/*
 * Exposes the scroll offsets and scrolls to a point, with or without animation.
 */
namespace ElteVan.GUI.Views
{
	public interface IPagedScrollRenderer
	{
		double ScrollX { get; }
		double ScrollY { get; }

		void ScrollTo (double x, double y, bool animate);
	}
}

/*
 * Told when a module comes on or goes off screen, and where its rectangle moved within the visible
 * region.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts {
	public interface IPositionResponder {
		void IsOnScreen ();
		void IsOffScreen ();

		void Moved(Rectangle moduleRect, Rectangle visibleRegion);
	}
}

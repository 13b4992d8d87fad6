/*
 * Visual states for controls, and touch phases from Began through Ended.
 */
namespace ElteVan.GUI.Models
{
	public enum GUIComponentState {
		Standard = 0,
		Focused = 1,
		Depressed = 2,
	}

	public enum GUITouchState {
		Began = 0,
		Cancelled = 1,
		Moved = 2,
		Ended = 3,
	}
}

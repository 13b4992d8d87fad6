/*
 * Extends the styled-entry focus hooks with calls that hide and show a date entry's text.
 */
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Profile.FormViews {
	public interface IDateEntryViewHelper : IStyledEntryHelper {
		void HideText ();

		void ShowText ();
	}
}

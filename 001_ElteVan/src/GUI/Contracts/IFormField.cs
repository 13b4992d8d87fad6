/*
 * A profile form field: it reads and writes its value as a string, styles itself, tracks
 * validation with an error list and an error button, and takes or gives up focus.
 */
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.User.V2;
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IFormField
	{
		void SetValue (string value);

		string GetValue ();

		/// <summary>
		/// Takes two background colors, a text color, a font family, font attributes as a string
		/// rather than the FontAttributes enum, and a font size.
		/// </summary>
		void FormatView (Color backgroundColor, Color backgroundColor2, Color textColor, string fontFamily, string fontAttributes, double fontSize);

		void FormatForValidity (bool valid);

		bool ShouldValidateOnBindingContextChange { get; set; }

		bool IsValid ();

		/// <summary>
		/// Separate from IsValid, so a field can be valid and unchanged, or changed and invalid.
		/// </summary>
		bool ValueChanged ();

		BadgedStateButton ErrorButton { get; }

		ProfileField ProfileField { get; set; }

		System.Collections.Generic.List<string> ValidationErrors { get; set; }

		void FocusField ();

		void UnfocusField ();
	}
}

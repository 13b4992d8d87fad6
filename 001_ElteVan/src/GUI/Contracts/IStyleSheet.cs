/*
 * A read-only app theme covering font families, button metrics, background, primary, secondary,
 * activity, alert, separator, font, cancel, disabled and switch colors, plus navigation bar, modal
 * header and form value styling. Unlike IClientStylesheet, it exposes Xamarin.Forms Color values
 * instead of hex strings and has no setters.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IStylesheet
	{
		bool UseUppercaseText { get;}

		string FontFamilyRegular { get;}
		string FontFamilyBold { get;}
		string FontFamilyCustom { get;}

		double ButtonHeight { get;}
		double ButtonFontSize { get;}
		string ButtonFontFamily { get;}
		/// <summary>
		/// Font attributes here are strings, as they are in the navigation bar, modal header and
		/// form value groups, whereas IScanStyle uses the FontAttributes enum.
		/// </summary>
		string ButtonFontAttribute { get;}
		Color ButtonFontColor { get;}
		/// <summary>
		/// Also declared on IClientStylesheet, where it is likewise get-only.
		/// </summary>
		double RoundedButtonCornerRadius { get;}

		Color DefaultBackgroundColor { get;}
		Color AlternateBackgroundColor { get;}

		/// <summary>
		/// Primary, secondary and cancel each come with a Darker companion color.
		/// </summary>
		Color PrimaryColor { get;}
		Color PrimaryColorDarker { get;}
		Color SecondaryColor { get;}
		Color SecondaryColorDarker { get;}

		Color ActivityBackgroundColor { get;}
		Color ActivityFontColor { get;}
		Color ActivityIndicatorColor { get;}

		Color AlertColor { get;}

		Color SeparatorColor { get;}

		Color DarkFontColor { get;}
		Color LightFontColor { get;}
		Color AlternateFontColor { get;}

		Color CancelColor { get;}
		Color CancelColorDarker { get;}
		Color DisabledColor { get;}
		Color SwitchColor { get;}

		/// <summary>
		/// The navigation bar group pairs font settings with the bar's own background color, and
		/// the modal header group below follows the same shape.
		/// </summary>
		string NavigationBarFontFamily { get;}
		double NavigationBarFontSize { get;}
		string NavigationBarFontAttribute { get;}
		Color NavigationBarFontColor { get;}
		Color NavigationBarColor { get;}

		string ModalHeaderFontFamily { get;}
		double ModalHeaderFontSize { get;}
		string ModalHeaderFontAttribute { get;}
		Color ModalHeaderFontColor { get;}
		Color ModalHeaderColor { get;}

		/// <summary>
		/// The form value group covers background, error and text colors, font family, attributes
		/// and size, and the height of a value field.
		/// </summary>
		Color FormValueBackgroundColor { get;}
		Color FormValueErrorColor { get;}
		Color FormTextColor { get;}
		string FormValueFontFamily { get;}
		string FormValueFontAttribute { get;}
		double FormValueFontSize { get;}
		double FormValueHeight { get;}
		double SmallFontSize { get;}
	}
}

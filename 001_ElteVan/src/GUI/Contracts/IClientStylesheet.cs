/*
 * Holds a client theme as settable hex color strings plus a custom font name.
 * RoundedButtonCornerRadius is the only numeric member and the only read-only one.
 */
namespace ElteVan.GUI.Contracts
{
	public interface IClientStylesheet
	{
		string DefaultBackgroundColorHex { get; set; }
		string AlternateBackgroundColorHex { get; set; }

		string LightFontColorHex { get; set; }
		string DarkFontColorHex { get; set; }
		string AlternateFontColorHex { get; set; }

		string PrimaryAccentColorHex { get; set; }
		string SecondaryAccentColorHex { get; set; }
		string DisabledAndCancelColorHex { get; set; }
		string TranslucentColorHex { get; set; }
		string AlertColorHex { get; set; }

		string NavigationColorHex { get; set; }

		string CustomFontName { get; set; }
		/// <summary>
		/// This radius has no setter, so unlike the hex colors and the font name it cannot be
		/// assigned through this interface.
		/// </summary>
		double RoundedButtonCornerRadius { get; }
	}
}

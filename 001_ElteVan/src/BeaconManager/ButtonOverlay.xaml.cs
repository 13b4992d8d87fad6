/*
 * Builds a login prompt overlay from a XAML button and label styled here: the label is centered at
 * the top and the accent-colored button spans the bottom. GetButton exposes the button so the
 * owner can attach its action.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Views;
using ElteVan.Domain;

namespace ElteVan.BeaconManager
{
	public partial class ButtonOverlay : ContentView
	{
		public ButtonOverlay ()
		{
			InitializeComponent ();

			Content.BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor");

			Button.HeightRequest = AppStylesheet.ButtonHeight;
			Button.StandardBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor");
			// The pressed color is derived from the standard color, so changing one means
			// re-deriving the other.
			Button.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (Button.StandardBackgroundColor);
			AbsoluteLayout.SetLayoutFlags (Button, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			// With proportional position and width, x 0.5 centers the button, y 1 anchors it to
			// the bottom, width 1 spans the full width, and its height is sized to content.
			AbsoluteLayout.SetLayoutBounds (Button, new Rectangle (0.5, 1, 1, AbsoluteLayout.AutoSize));

			Label.HorizontalTextAlignment = TextAlignment.Center;
			Label.TextColor = AppStylesheet.ColorFromKey ("DarkFontColor");
			Label.FontSize = 20;
			Label.Text = "To manage your bluetooth beacons, please login.";
			AbsoluteLayout.SetLayoutFlags (Label, AbsoluteLayoutFlags.PositionProportional);
			// Centered horizontally at the top, with both dimensions sized to the text.
			AbsoluteLayout.SetLayoutBounds (Label, new Rectangle (0.5, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}

		public BadgedStateButton GetButton ()
		{
			return Button;
		}
	}
}

/*
 * Image-only navigation button: the same source for normal and disabled states, a transparent
 * pressed background, and its badge hidden.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class NavigationButton : BadgedStateButton
    {
        public StateImage Image { get; set; }

        public NavigationButton(ImageSource source)
        {
            Image = new StateImage();
            Image.StandardImageSource = source;
            Image.DisabledImageSource = source;

            DepressedBackgroundColor = Color.Transparent;

            GetBadge().IsVisible = false;

            ContentView = Image;
        }
    }
}

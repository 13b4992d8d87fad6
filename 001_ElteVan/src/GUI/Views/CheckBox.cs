/*
 * A square toggle button that flips between checked and unchecked on each click. It shows the
 * matching image by switching the button state between Focused and Standard, and the image picks
 * checked.png or unchecked.png from that state.
 */
using Xamarin.Forms;
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Views
{
    public class CheckBox : BadgedStateButton
    {
        /// <summary>
        /// Starts false, so a new box is unchecked; only the click handler changes it, and
        /// IsChecked exposes it read-only.
        /// </summary>
        private bool _checked; // our state
        private StateImage _checkImage;

        public CheckBox ()
        {
            // handle sizing
            WidthRequest = AppStylesheet.ButtonHeight;
            HeightRequest = AppStylesheet.ButtonHeight;

            // set background colors
            StandardBackgroundColor = Color.Transparent;
            // Only the pressed state gets a visible background; standard and focused stay
            // transparent so the image alone shows whether the box is checked.
            DepressedBackgroundColor = AppStylesheet.ColorFromKey("TransluscentColor");
            FocusedBackgroundColor = Color.Transparent;

            // set the content
            ContentView = CheckImage;

            // Each click sets State in step with _checked: Focused shows checked.png and Standard
            // shows unchecked.png, per CheckImage.
            ClickedHandler = () => { 
                if (_checked) 
                {
                    _checked = false;
                    State = GUIComponentState.Standard;
                }
                else 
                {
                    _checked = true;
                    State = GUIComponentState.Focused;
                }
            };

        }

        public StateImage CheckImage
        {
            get
            {
                if (_checkImage == null)
                {
                    _checkImage = new StateImage();
                    _checkImage.WidthRequest = AppStylesheet.ButtonHeight;
                    _checkImage.WidthRequest = AppStylesheet.ButtonHeight;
                    _checkImage.StandardImageSource = ImageSource.FromFile("unchecked.png");
                    _checkImage.FocusedImageSource = ImageSource.FromFile("checked.png");
                }
                return _checkImage;
            }
        }

        public bool IsChecked { get { return _checked; } }
    }
}

/*
 * A StateLabel subclass that adds no state of its own and can report whether its font family is
 * one of two stylesheet fonts.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class CustomFontStateLabel : StateLabel
    {

        public CustomFontStateLabel() : base() { }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        public bool isUsingDefaultFont()
        {
            // Any family other than the stylesheet's "Regular" or "Bold" font gives false.
            if (this.FontFamily == AppStylesheet.FontFromKey("Regular") || this.FontFamily == AppStylesheet.FontFromKey("Bold"))
            {
                return true;
            }

            return false;
        }
    }
}

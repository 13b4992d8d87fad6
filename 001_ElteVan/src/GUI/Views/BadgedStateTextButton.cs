/*
 * A badged state button whose content is a single centred text label styled from the app
 * stylesheet. The label is built lazily on first access, and the slim subclass differs only in its
 * height.
 */
using Xamarin.Forms;

using ElteVan.GUI.Models;

namespace ElteVan.GUI.Views
{
	/**
	 * 
	 * BadgedStateTextButton
	 * 
	 * An extended BadgedStateButton that displays a text label as the ContentView
	 * 
	 **/ 
	public class BadgedStateTextButton : BadgedStateButton
	{
		private CustomFontStateLabel _label;

		#region Constructors

		public BadgedStateTextButton ()
		{
			// set default size
			HeightRequest = AppStylesheet.ButtonHeight;

			// Reading Label here builds the label, so it exists before the layout flags below are
			// applied to it.
			ContentView = Label;

			AbsoluteLayout.SetLayoutFlags(Label, AbsoluteLayoutFlags.PositionProportional);
			// Proportional position 0.5,0.5 with auto size keeps the label centred at its own
			// measured size.
			AbsoluteLayout.SetLayoutBounds(Label, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}

		#endregion

		#region Properties

		public string Text
		{
			get { return Label.Text; }
			set { Label.Text = value; } 
		}

		public CustomFontStateLabel Label
		{
			get
			{
				if (_label == null)
				{
					_label = new CustomFontStateLabel();
					_label.FontFamily = AppStylesheet.ButtonFont;
					_label.FontAttributes = AppStylesheet.ButtonFontAttribute;
					_label.FontSize = AppStylesheet.ButtonFontSize;
					_label.StandardColor = AppStylesheet.ButtonFontColor;
					// Standard and depressed colors are the same, so the text color does not
					// change while pressed.
					_label.DepressedColor = AppStylesheet.ButtonFontColor;
					_label.VerticalTextAlignment = TextAlignment.Center;
					_label.HorizontalTextAlignment = TextAlignment.Center;
				}
				return _label;
			}
		}

		public CustomFontStateLabel GetLabel()
		{
			return Label;
		}

		#endregion
	}

    /*
     * Smaller text button
     */ 

    public class SlimBadgedStateTextButton : BadgedStateTextButton
    {
        /// <summary>
        /// The base constructor runs first, so this replaces its ButtonHeight with the smaller
        /// height.
        /// </summary>
        public SlimBadgedStateTextButton()
        {
            // set default size
            HeightRequest = AppStylesheet.SmallButtonHeight;
        }
    }

}

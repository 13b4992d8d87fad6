/*
 * A picker that works like the styled entry: start alignment by default, focus and unfocus events
 * passed to an optional helper, and plain font, alignment and placeholder properties that other
 * code must read itself.
 */
using Xamarin.Forms;
using ElteVan.GUI.Contracts;


namespace ElteVan.GUI.Profile.FormViews
{
	public class StyledPicker : Picker
	{
		public StyledPicker()
		{
			TextAlignment = TextAlignment.Start;

			Unfocused += delegate
			{
				if (Helper != null)
				{
					Helper.Unfocused();
				}
			};

			Focused += delegate
			{
				if (Helper != null)
				{
					Helper.Focused();
				}
			};
		}


		public string FontFamily { get; set; }

		public double FontSize { get; set; }

		public string FontAttributes { get; set; }

		public IStyledEntryHelper Helper { get; set; }

		public TextAlignment TextAlignment { get; set; }

		public string Placeholder { get; set; }
	}
}

/*
 * An entry that defaults to start alignment and passes focus and unfocus events to an optional
 * helper, doing nothing when none is set. Its font and alignment properties are plain,
 * non-bindable values.
 */
using Xamarin.Forms;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Profile.FormViews
{
	public class StyledEntry : Entry
	{
		public StyledEntry()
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
	}
}

/*
 * A date picker that starts at a shared default date and passes its focus and unfocus events to an
 * optional helper. Its font properties are plain, non-bindable values.
 */
using Xamarin.Forms;
using System;


namespace ElteVan.GUI.Profile.FormViews
{
	public class StyledDatePicker : DatePicker
	{
		public bool TextShouldBeInitiallyHidden { get; set; }

		public StyledDatePicker()
		{
			Date = DefaultDate;
			Focused += delegate
			{
				if (Helper != null)
				{
					Helper.Focused();
				}
			};
			Unfocused += delegate
			{
				if (Helper != null)
				{
					Helper.Unfocused();
				}
			};
		}

		/// <summary>
		/// Set once when the type is initialized, so every picker starts at that moment rather than
		/// at its own creation time.
		/// </summary>
		public static DateTime DefaultDate = DateTime.Now;

		public string FontFamily { get; set; }

		public double FontSize { get; set; }

		public string FontAttributes { get; set; }

		public IDateEntryViewHelper Helper { get; set; }
	}
}

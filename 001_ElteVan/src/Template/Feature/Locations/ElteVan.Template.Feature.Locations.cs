/*
 * Shows one day of a location's opening hours: the day name, and either one right-aligned time
 * label per operating period or a single upper-cased closed label when the period list is null.
 * Setting DayOfWeek fills in the day name, highlights the row's background when it matches the
 * device's current weekday, and restyles the labels already in TimeContainer with the title font.
 * Setting OperatingPeriods rebuilds the time labels. The today font is applied only from the
 * DayOfWeek setter, so time labels added by a later OperatingPeriods assignment keep the regular
 * stylesheet font.
 */
namespace ElteVan.Template.Feature.Locations
{
	using Xamarin.Forms;
	using System;
	using System.Collections.Generic;
	using ElteVan.Domain.DTO.Business.V2;
	using ElteVan.Mobile.Localization;
	using View = Xamarin.Forms.View;

	public partial class LocationDayView : ContentView
	{
		/// <summary>
		/// These fields are public, and assigning them directly skips the setters, so neither the
		/// labels nor the highlight are updated.
		/// </summary>
		public DayOfWeek _dayOfWeek;
		public List<OperatingPeriod> _operatingPeriods;

		public LocationDayView()
		{
			InitializeComponent();
		}

		public DayOfWeek DayOfWeek
		{
			get => _dayOfWeek;
			set
			{
				_dayOfWeek = value;

				if (_dayOfWeek == DayOfWeek.Sunday)       DayLabel.Text = AppResources.Sunday;
				else if (_dayOfWeek == DayOfWeek.Monday)   DayLabel.Text = AppResources.Monday;
				else if (_dayOfWeek == DayOfWeek.Tuesday)  DayLabel.Text = AppResources.Tuesday;
				else if (_dayOfWeek == DayOfWeek.Wednesday)DayLabel.Text = AppResources.Wednesday;
				else if (_dayOfWeek == DayOfWeek.Thursday) DayLabel.Text = AppResources.Thursday;
				else if (_dayOfWeek == DayOfWeek.Friday)   DayLabel.Text = AppResources.Friday;
				else if (_dayOfWeek == DayOfWeek.Saturday) DayLabel.Text = AppResources.Saturday;

				// Today is judged from DateTime.Now at the moment of assignment, so the highlight
				// does not move if the day changes while the view stays on screen.
				if (IsToday(_dayOfWeek)) Container.BackgroundColor = TemplateFeatureLocationsStylesheet.DetailHighlightColor;
				else Container.BackgroundColor = Color.Transparent;

				FormatLabels();
			}
		}

		public List<OperatingPeriod> OperatingPeriods
		{
			get => _operatingPeriods;
			set
			{
				_operatingPeriods = value;

				// An empty list clears TimeContainer and adds nothing. Only null yields the closed
				// label, and that branch adds it without clearing the existing children.
				if (_operatingPeriods != null)
				{
					TimeContainer.Children.Clear();

					foreach (OperatingPeriod period in _operatingPeriods)
					{
						// build time representations for this period
						string startTimeRepr = period.Start.ClockHourOfHalfDay.ToString() + ":" + period.Start.Minute.ToString("00");
						// An Hour before noon gives AM. For example, Hour 13, ClockHourOfHalfDay 1
						// and Minute 5 give "1:05 PM", with the "00" format padding the minute to
						// two digits.
						startTimeRepr += (period.Start.Hour < 12) ? " AM" : " PM";

						string endTimeRepr = period.End.ClockHourOfHalfDay.ToString() + ":" + period.End.Minute.ToString("00");
						endTimeRepr += (period.End.Hour < 12) ? " AM" : " PM";

						// format label
						var timeLabel = new Label();
						timeLabel.HorizontalTextAlignment = TextAlignment.End;
						timeLabel.FontSize = TemplateFeatureLocationsStylesheet.DetailRegularFontSize;
						timeLabel.TextColor = TemplateFeatureLocationsStylesheet.FontColor;

						// set to view, should be multiple times in a single day
						timeLabel.Text = startTimeRepr + " – " + endTimeRepr;
						TimeContainer.Children.Add(timeLabel);
					}
				}
				else
				{					
					// not open for business today
					var timeLabel = new Label();
					timeLabel.HorizontalTextAlignment = TextAlignment.End;
					timeLabel.FontSize = TemplateFeatureLocationsStylesheet.DetailRegularFontSize;
					timeLabel.TextColor = TemplateFeatureLocationsStylesheet.FontColor;

					timeLabel.Text = AppResources.Closed.ToUpper();
					TimeContainer.Children.Add(timeLabel);
				}

			}
		}

		// Make day of title bold to indicate "today"
		private void FormatLabels()
		{
			// font family
			string regularFamily = TemplateFeatureLocationsStylesheet.DetailRegularFont;
			string titleFamily = TemplateFeatureLocationsStylesheet.DetailTitleFont;

			// font attributes
			FontAttributes regularAttr = TemplateFeatureLocationsStylesheet.DetailRegularFontAttributesValue;
			FontAttributes titleAttr = TemplateFeatureLocationsStylesheet.DetailTitleFontAttributesValue;

			// assign which (if any) gets bolded
			string regular = IsToday(DayOfWeek) ? titleFamily : regularFamily;
			FontAttributes regularBold = IsToday(DayOfWeek) ? titleAttr : regularAttr;

			// name label of this day
			DayLabel.FontFamily = regular; DayLabel.FontAttributes = regularBold;

			// operating time(s) for this day
			foreach (View label in TimeContainer.Children)
			{
				// Only Label children are restyled, and any other views are skipped.
				if (label is Label lbl)
				{
					lbl.FontFamily = regular; 
					lbl.FontAttributes = regularBold;
				}
			}
		}

		private bool IsToday(DayOfWeek day) => DateTime.Now.DayOfWeek == day;
	}
}

/*
 * Draws the row of abbreviated weekday headings, starting with Sunday, as one centered label per
 * day in an absolute layout.
 */
using System;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Events
{
	public class CalendarWeekLabels : ContentView
	{
		private AbsoluteLayout _container = null;
		public CalendarWeekLabels()
		{
			_container = new AbsoluteLayout();
			string[] arrayDaysOfTheWeek = {
				AppResources.SundayAbbrev, AppResources.MondayAbbrev,
				AppResources.TuesdayAbbrev, AppResources.WednesdayAbbrev,
				AppResources.ThursdayAbbrev, AppResources.FridayAbbrev,
				AppResources.SaturdayAbbrev
			};
			foreach (string day in arrayDaysOfTheWeek)
			{
				Label newLabel = new Label()
				{
					Text = day,
					HorizontalTextAlignment = TextAlignment.Center,
					FontSize = TemplateFeatureEventsStylesheet.DayFontSize,
					TextColor = TemplateFeatureEventsStylesheet.DayFontColor,
					FontFamily = TemplateFeatureEventsStylesheet.DayFont,
					FontAttributes = TemplateFeatureEventsStylesheet.DayFontAttribute
				};
				AbsoluteLayout.SetLayoutFlags(newLabel, AbsoluteLayoutFlags.None);

				_container.Children.Add(newLabel);
			}

			this.Content = _container;
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			for (int i = 0; i < _container.Children.Count; i++)
			{
				// Each label gets an equal slice of the width and an automatic height; with seven
				// labels on a 350-wide view, label i starts at i * 50 and is 50 wide.
				AbsoluteLayout.SetLayoutBounds(_container.Children[i], new Rectangle(i * (width / _container.Children.Count), 0, width / _container.Children.Count, AbsoluteLayout.AutoSize));
			}
		}
	}
}

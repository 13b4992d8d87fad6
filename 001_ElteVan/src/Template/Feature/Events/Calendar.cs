/*
 * Shows a month grid of day buttons with per-day event markers and keeps one selected day,
 * reporting changes through the MonthSelected, DaySelected and SelectionCleared callbacks. Until
 * InitializeCalendar sets the initialized flag, UpdateMonth returns at once and MonthSelected is
 * not raised, so the constructor only adds placeholder rows sized to the current month. A month
 * change updates the title, shows a busy overlay, clears the selection and raises MonthSelected.
 * PresentEvents then rebuilds the week rows, attaches summaries and dismisses the overlay,
 * selecting today's button when it is in the shown month.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Events
{
	public partial class Calendar : ContentView
	{
		/// <summary>
		/// Localized month titles, indexed by month minus one, so Month must stay within 1 to 12.
		/// </summary>
		public static string[] MonthNames = { Mobile.Localization.AppResources.January, Mobile.Localization.AppResources.February, Mobile.Localization.AppResources.March,
			Mobile.Localization.AppResources.April, Mobile.Localization.AppResources.May, Mobile.Localization.AppResources.June,
			Mobile.Localization.AppResources.July, Mobile.Localization.AppResources.August, Mobile.Localization.AppResources.September,
			Mobile.Localization.AppResources.October, Mobile.Localization.AppResources.November, Mobile.Localization.AppResources.December
		};
		public Action<int, int> MonthSelected { get; set; }
		public Action<CalendarDaySummary> DaySelected { get; set; }
		public Action SelectionCleared { get; set; }

		bool initialized;

		private ActivityView activityView;
		private DayButton _selectedDayButton;
		/// <summary>
		/// Setting this moves the Focused state from the old button to the new one. It then raises
		/// DaySelected with the new button's summary, or SelectionCleared when set to null, on
		/// every assignment, even when the value is unchanged.
		/// </summary>
		private DayButton SelectedDayButton
		{
			get
			{
				return _selectedDayButton;
			}
			set
			{
				if (_selectedDayButton != null)
				{
					_selectedDayButton.State = GUI.Models.GUIComponentState.Standard;
				}

				_selectedDayButton = value;

				if (_selectedDayButton != null)
				{
					_selectedDayButton.State = GUI.Models.GUIComponentState.Focused;
					if (DaySelected != null)
					{
						DaySelected(_selectedDayButton.DaySummary);
					}
				}
				else if (SelectionCleared != null)
				{
					SelectionCleared();
				}
			}
		}

		private int Year { get; set; }
		private int _month;
		private int Month
		{
			get
			{
				return _month;
			}
			set
			{
				_month = value;
				string monthString = MonthNames[_month - 1] + " " + Year;
				monthString = monthString.ToUpper();
				MonthLabel.Text = monthString;
				// Clearing the selection and raising MonthSelected both happen in the overlay's
				// callback, and MonthSelected only fires once initialized, so the constructor's
				// first assignment just sets the title.
				activityView.PresentActivityViewInAbsoluteLayout(this.CalendarContainer, () =>
				{
					SelectedDayButton = null;
					if (MonthSelected != null && initialized)
					{
						MonthSelected(Year, _month);
					}
				});
			}
		}

		private int Day { get; set; }

		public Calendar()
		{
			InitializeComponent();

			activityView = ActivityViewHelper.FormatActivityView(new ActivityView());

			DateTime now = DateTime.Now;

			//Create calendar
			int numWeeks = NumberOfWeekRowsInMonth(new DateTime(now.Year, now.Month, 1), DateTime.DaysInMonth(now.Year, now.Month));

			// Placeholder rows only reserve height; UpdateMonth replaces them with CalendarWeek
			// rows once initialized.
			for (int i = 0; i < numWeeks; i++)
			{
				WeekContainer.Children.Add(new CalanderWeekPlaceholder() { BackgroundColor = Xamarin.Forms.Color.Transparent });
			}

			Year = now.Year;
			Month = now.Month;
			IncrementButton.ClickedHandler = () => { IncrementMonth(); };
			DeincrementButton.ClickedHandler = () => { DeincrementMonth(); };
		}

		/// <summary>
		/// Call this after assigning the callbacks: it enables updates, raises MonthSelected for
		/// the shown month and raises DaySelected again when a day is already selected.
		/// </summary>
		public void InitializeCalendar()
		{
			initialized = true;

			if (MonthSelected != null)
			{
				MonthSelected(Year, Month);
			}

			if (DaySelected != null && SelectedDayButton != null && SelectedDayButton.DaySummary != null)
			{
				DaySelected(SelectedDayButton.DaySummary);
			}
		}
		/// <summary>
		/// The rows are rebuilt first. Each summary dated in the shown Year and Month is then keyed
		/// by its day number, and a later summary for the same day replaces an earlier one. Every
		/// enabled button gets its match or null, which sets or hides its markers. With a null
		/// list, the buttons keep their previous summaries.
		/// </summary>
		public void PresentEvents(List<CalendarDaySummary> summaries)
		{
			UpdateMonth();

			DateTime now = DateTime.Now;

			DayButton todayButton = null;

			if (summaries != null)
			{
				Dictionary<int, CalendarDaySummary> summaryDayDictionary = new Dictionary<int, CalendarDaySummary>();

				foreach (CalendarDaySummary summary in summaries)
				{
					if (summary.Date.Month == Month)
					{
						if (summary.Date.Year == Year)
						{
							summaryDayDictionary[summary.Date.Day] = summary;
						}
					}
				}

				for (int j = 0; j < WeekContainer.Children.Count; j++)
				{
					CalendarWeek week = WeekContainer.Children[j] as CalendarWeek;
					if (week != null)
					{
						foreach (DayButton button in week.Children)
						{
							CalendarDaySummary daySummary = null;

							// Disabled padding cells keep an old DayNumber and could match today;
							// they are skipped.
							if (button.Enabled && button.DayNumber == now.Day && Month == now.Month && Year == now.Year)
							{
								todayButton = button;
							}

							if (button.Enabled)
							{
								summaryDayDictionary.TryGetValue(button.DayNumber, out daySummary);
							}
							button.DaySummary = daySummary;
						}
					}
				}
			}

			// Selection waits until the overlay is dismissed; today's ClickedHandler goes through
			// its CalendarWeek back into SelectedDayButton, which raises DaySelected.
			activityView.DismissActivityView(() =>
			{
				if (todayButton != null)
				{
					todayButton.ClickedHandler();
				}
				else
				{
					SelectedDayButton = null;
				}
			});
		}

		protected void UpdateMonth()
		{
			UpdateMonth(Month, Year);
		}

		protected void UpdateMonth(int month, int year)
		{
			if (!initialized)
			{
				return;
			}

			// The constructor's placeholder rows are dropped all at once the first time, because
			// the loop below casts every row to CalendarWeek.
			if (WeekContainer.Children.Count > 0 && !(WeekContainer.Children[0] is CalendarWeek))
			{
				WeekContainer.Children.Clear();
			}
			int daysInMonth = DateTime.DaysInMonth(year, month);
			DateTime firstDay = new DateTime(year, month, 1);
			// Leading blank cells count toward the grid, and the count is rounded up to whole
			// rows. A 31-day month starting on Friday (DayOfWeek 5) needs 36 cells, and 36 / 7 ≈
			// 5.14 becomes 6 rows.
			int daysInCalendar = daysInMonth + (int)firstDay.DayOfWeek;

			float numWeeksInFloat = ((float)daysInCalendar / 7);
			if (numWeeksInFloat - (int)numWeeksInFloat > 0)
			{
				numWeeksInFloat = (int)(numWeeksInFloat + 1);
			}
			App.LoggerService.WriteMessage(month + "/" + year + " -> " + daysInMonth + ", " + daysInCalendar + ", " + numWeeksInFloat);
			// Rows are trimmed from the end or appended until the count matches, and existing rows
			// are reused; each new row passes a tapped button into SelectedDayButton.
			while (WeekContainer.Children.Count != numWeeksInFloat)
			{
				if (WeekContainer.Children.Count > numWeeksInFloat)
				{
					WeekContainer.Children.RemoveAt(WeekContainer.Children.Count - 1);
				}
				else
				{
					CalendarWeek weekView = new CalendarWeek();
					weekView.SelectedDayButton = (button) => { SelectedDayButton = button; };
					AbsoluteLayout.SetLayoutFlags(weekView, AbsoluteLayoutFlags.WidthProportional);
					AbsoluteLayout.SetLayoutBounds(weekView, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
					WeekContainer.Children.Add(weekView);
				}
			}

			// After the first row, every row starts on Sunday with day number week * 7 + 1 minus
			// the leading blank cells; in the Friday example, row 1 starts at 7 + 1 - 5 = 3.
			for (int weeksInCalendar = 0; weeksInCalendar < numWeeksInFloat; weeksInCalendar++)
			{
				CalendarWeek week = (CalendarWeek)WeekContainer.Children[weeksInCalendar];
				//first week
				if (weeksInCalendar == 0)
				{
					week.UpdateDays(firstDay.DayOfWeek, 1, Month, daysInMonth);
				}
				else
				{
					week.UpdateDays(DayOfWeek.Sunday, (weeksInCalendar * 7) + 1 - (daysInCalendar - daysInMonth), Month, daysInMonth);
				}

			}
		}

		private int NumberOfWeekRowsInMonth(DateTime firstDay, int daysInMonth)
		{
			float numWeeksInFloat = ((float)(daysInMonth + (int)firstDay.DayOfWeek) / 7);
			if (numWeeksInFloat - (int)numWeeksInFloat > 0)
			{
				numWeeksInFloat = (int)(numWeeksInFloat + 1);
			}

			return (int)numWeeksInFloat;
		}

		/// <summary>
		/// Year changes before Month because the Month setter reads Year. From month 12 the year
		/// goes up by one and the month wraps to 1; DeincrementMonth mirrors this at month 1.
		/// </summary>
		protected void IncrementMonth()
		{
			if (Month == 12)
			{
				Year = Year + 1;
			}
			int newMonth = Month + 1;
			if (newMonth > 12)
			{
				newMonth = 1;
			}
			Month = newMonth;
		}

		protected void DeincrementMonth()
		{
			if (Month == 1)
			{
				Year = Year - 1;
			}
			int newMonth = Month - 1;
			if (newMonth < 1)
			{
				newMonth = 12;
			}
			Month = newMonth;
		}
	}
}

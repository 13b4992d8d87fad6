using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Events
{
	/// <summary>
	/// One row of seven square day buttons separated by DaySpacing.
	/// </summary>
	public class CalendarWeek : AbsoluteLayout
	{
		public static int DaySpacing = 2;
		/// <summary>
		/// Shared by every week row, so all rows keep the height measured last.
		/// </summary>
		static double _height = -1;

		public CalendarWeek()
		{
			for (int i = 0; i < 7; i++)
			{
				DayButton dayButton = new DayButton();
				dayButton.BadgeText = null;
				dayButton.ClickedHandler = () =>
				{
					if (SelectedDayButton != null)
					{
						SelectedDayButton(dayButton);
					}
				};
				AbsoluteLayout.SetLayoutFlags(dayButton, AbsoluteLayoutFlags.None);
				Children.Add(dayButton);
			}

		}
		public Action<DayButton> SelectedDayButton { get; set; }

		private DayOfWeek StartDay { get; set; }
		private int StartNumber { get; set; }
		private int DaysInMonth { get; set; }

		public bool IsPlaceholder { get; set; }
		public AbsoluteLayout Container { get; set; }

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			SizeRequest newSize;
			if (widthConstraint < double.MaxValue)
			{
				//this is the calltype we had in monodroid where the calendarweek tells us to measure ourself in an absolute way. The keyword here is ABSOLUTE and should not be forgotten
				_height = (widthConstraint - CalendarWeek.DaySpacing * 6) / 7;
				Size size = new Size(widthConstraint, _height);
				newSize = new SizeRequest(size, size);
			}
			else if (_height != -1)
			{
				//this is the calltype the parent calendar would call if we had given a specific size in monodroid. We want to remain in the size we set ourselves to previously
				Size size = new Size(_height * 7 + CalendarWeek.DaySpacing * 6, _height);
				newSize = new SizeRequest(size, size);
			}
			else
			{
				//there was an intrinsic size set and no measurements have happened
				newSize = base.OnMeasure(widthConstraint, heightConstraint);
			}

			return newSize;
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			double dayWidth = (width - (6 * DaySpacing)) / 7;
			for (int i = 0; i < Children.Count; i++)
			{
				// Each button is a square whose side equals its column width, laid out left to
				// right.
				AbsoluteLayout.SetLayoutBounds(Children[i], new Rectangle(((dayWidth + DaySpacing) * i), 0, dayWidth, dayWidth));
			}
		}

		/// <summary>
		/// Measure invalidation from children is turned off, so a change inside a button does not
		/// cause the row to be measured again.
		/// </summary>
		protected override bool ShouldInvalidateOnChildAdded(View child)
		{
			return false;
		}

		protected override bool ShouldInvalidateOnChildRemoved(View child)
		{
			return false;
		}

		protected override void OnChildMeasureInvalidated()
		{
		}

		public void UpdateDays(DayOfWeek startDay, int startNumber, int month, int daysInMonth)
		{
			DateTime now = DateTime.Now;
			int currentMonth = now.Month;
			int currentDay = now.Day;

			for (int i = 0; i < Children.Count; i++)
			{
				DayButton dayButton = (DayButton)Children[i];
				if (dayButton != null)
				{
					// Cells before the start weekday or past the last day of the month are
					// disabled.
					if (i < (int)startDay || (i + startNumber) > daysInMonth)
					{
						//disable day
						dayButton.SetEnabled(false);
					}
					else
					{
						int correctedDay = startNumber + i - (int)startDay;
						dayButton.DayNumber = correctedDay;

						// Only the day and month are compared, so the same date in another year is
						// also coloured as today.
						if (correctedDay == currentDay && month == currentMonth)
						{
							dayButton.StandardBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonCurrentDayColor;
							dayButton.FocusedBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonCurrentDayColor;
							dayButton.DayLabel.StandardColor = TemplateFeatureEventsStylesheet.DayLabelFocusedColor;
						}
						else
						{
							dayButton.StandardBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonColor;
							dayButton.FocusedBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonFocusedColor;
							dayButton.DayLabel.StandardColor = TemplateFeatureEventsStylesheet.DayFontColor;
						}

						// Assigning the same State again reapplies the colours just set.
						dayButton.State = dayButton.State;
						dayButton.SetEnabled(true);
					}
				}
			}
		}
	}
}

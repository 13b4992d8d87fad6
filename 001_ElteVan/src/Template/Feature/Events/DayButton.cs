/*
 * Renders one calendar day as a square state button holding the day number and two marker images,
 * one for point-earning events and one for other events. Assigning DayNumber updates the label
 * text, and assigning DaySummary shows or hides the markers from the summary's event counts.
 * SetEnabled hides the content and dims the button for cells outside the month. Measurement reuses
 * a side length shared by all day buttons, and child changes do not re-measure the button.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.Events
{
	public class DayButton : BadgedStateButton
	{
		/// <summary>
		/// Static, so the latest height-constrained measurement sets the side length for every day
		/// button; -1 means no such measurement has happened yet.
		/// </summary>
		private static double _sideLength = -1;

		private int _dayNumber;
		public int DayNumber
		{
			get
			{
				return _dayNumber;
			}
			set
			{
				_dayNumber = value;
				DayLabel.Text = _dayNumber.ToString();
			}
		}

		public StateLabel DayLabel { get; set; }
		public StateImage PointImage { get; set; }
		public StateImage EventImage { get; set; }
		private static double imageSize = 10;

		public CalendarDaySummary _daySummary;
		public CalendarDaySummary DaySummary
		{
			get
			{
				return _daySummary;
			}
			set
			{
				_daySummary = value;

				// A marker shows only when some event type has a positive count: point-earning
				// types light PointImage and the rest light EventImage. With counts of 0
				// point-earning and 2 other, only EventImage shows. A null summary or an empty
				// count map hides both.
				if (_daySummary != null && _daySummary.EventTypeCounts.Count > 0)
				{
					bool hasEvent = false;
					bool hasPoint = false;

					foreach (KeyValuePair<string, CalendarDaySummaryEvents> pair in _daySummary.EventTypeCounts)
					{
						CalendarDaySummaryEvents eventType = pair.Value;
						if (eventType.Count > 0)
						{
							if (eventType.IsPointEarning)
							{
								hasPoint = true;
							}
							else
							{
								hasEvent = true;
							}
						}
					}

					if (hasEvent)
					{
						EventImage.IsVisible = true;
					}
					else
					{
						EventImage.IsVisible = false;
					}

					if (hasPoint)
					{
						PointImage.IsVisible = true;
					}
					else
					{
						PointImage.IsVisible = false;
					}
				}
				else
				{
					EventImage.IsVisible = false;
					PointImage.IsVisible = false;
				}
			}
		}

		public DayButton()
		{
			// The inherited badge is hidden; days use the marker images instead.
			GetBadge().IsVisible = false;
			CornerRadius = 0;
			StandardBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonColor;
			FocusedBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonFocusedColor;
			DisabledBackgroundColor = TemplateFeatureEventsStylesheet.DayButtonDisabledColor;

			DayLabel = new StateLabel
			{
				FontSize = TemplateFeatureEventsStylesheet.DayFontSize,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			DayLabel.FontFamily = TemplateFeatureEventsStylesheet.DayFont;
			DayLabel.FontAttributes = TemplateFeatureEventsStylesheet.DayFontAttribute;
			DayLabel.FontSize = TemplateFeatureEventsStylesheet.DayFontSize;
			DayLabel.StandardColor = TemplateFeatureEventsStylesheet.DayFontColor;
			DayLabel.DepressedColor = TemplateFeatureEventsStylesheet.DayLabelDepressedColor;
			DayLabel.FocusedColor = TemplateFeatureEventsStylesheet.DayLabelFocusedColor;
			AbsoluteLayout.SetLayoutFlags(DayLabel, AbsoluteLayoutFlags.PositionProportional);
			// Proportional position (.5, .5) centers the number at its natural size inside the
			// button.
			AbsoluteLayout.SetLayoutBounds(DayLabel, new Rectangle(.5, .5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            
            this.PointImage = new StateImage() { StandardImageSource = ImageSource.FromFile("calpointevent.png"), FocusedImageSource = ImageSource.FromFile("calpointevent.png"), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.EndAndExpand, MinimumWidthRequest = imageSize, WidthRequest = imageSize, MinimumHeightRequest = imageSize, HeightRequest = imageSize, IsVisible = false };
            AbsoluteLayout.SetLayoutFlags(this.PointImage, AbsoluteLayoutFlags.PositionProportional);
            // PointImage is pinned to the top center and EventImage, below, to the bottom center,
            // on either side of the centered number.
            AbsoluteLayout.SetLayoutBounds(this.PointImage, new Rectangle(.5, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            this.EventImage = new StateImage() { StandardImageSource = ImageSource.FromFile("calevent.png"), FocusedImageSource = ImageSource.FromFile("calevent.png"), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.StartAndExpand, MinimumWidthRequest = imageSize, WidthRequest = imageSize, MinimumHeightRequest = imageSize, HeightRequest = imageSize, IsVisible = false };
            AbsoluteLayout.SetLayoutFlags(this.EventImage, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(this.EventImage, new Rectangle(.5, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			AbsoluteLayout l = new AbsoluteLayout { Padding = 2 };
			l.Children.Add(PointImage);
			l.Children.Add(DayLabel);
			l.Children.Add(EventImage);
			ContentView = l;
		}


		/// <summary>
		/// Returns early when the state already matches. Disabling hides the content and leaves an
		/// empty cell at quarter opacity; enabling restores both.
		/// </summary>
		public void SetEnabled(bool enabled)
		{
			if (enabled == Enabled)
			{
				return;
			}

			if (enabled)
			{
				Opacity = 1;
				Enabled = true;
				ContentView.IsVisible = true;
			}
			else
			{
				ContentView.IsVisible = false;
				Opacity = .25;
				Enabled = false;
			}
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			SizeRequest newSize;
			// A finite height constraint sets the shared side length to that height, giving a
			// square. Later unconstrained measurements reuse it, and the base measurement applies
			// only before any constrained one.
			if (heightConstraint < double.MaxValue)
			{
				//this is the calltype we had in monodroid where the day button tells us to measure ourself in an absolute way. The keyword here is ABSOLUTE and should not be forgotten
				_sideLength = heightConstraint;
				Size size = new Size(_sideLength, _sideLength);
				newSize = new SizeRequest(size, size);
			}
			else if (_sideLength != -1)
			{
				//this is the calltype the parent calendar would call if we had given a specific size in monodroid. We want to remain in the size we set ourselves to previously
				Size size = new Size(_sideLength, _sideLength);

				newSize = new SizeRequest(size, size);
			}
			else
			{
				//there was an intrinsic size set and no measurements have happened
				newSize = base.OnMeasure(widthConstraint, heightConstraint);
			}

			return newSize;
		}

		/// <summary>
		/// Adding or removing children and child measure changes do not invalidate this button, so
		/// it keeps the shared square size.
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
	}
}

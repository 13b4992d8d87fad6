/*
 * Lays out a row of equal-width tappable buttons, one per Segment, and tracks which one is
 * selected. AddSegments builds a BadgedStateButton for each segment. It copies the current colour,
 * height, badge and border settings into the button and binds its badge, image and label to the
 * segment. A tap writes the segment back through SelectedSegment, whose setter decides whether the
 * selection changes, calls ClickedHandler and restyles every button. LayoutChildren splits the
 * available width evenly, and WidthRequestForSegments estimates the width that the same row needs.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Linq;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.GUI.Views
{
	public class HorizontalRadioButton<T> : AbsoluteLayout
	{
		private List<Segment<T>> _segments;
		public Color? _depressedColor;
		private double? _buttonHeight;
		private Segment<T> _selectedSegment;
		private string _badgeFont;
		private FontAttributes? _badgeFontAttrib;
		private double? _badgeFontSize;
		private Color? _badgeColor;
		private Color? _badgeFontColor;

		public HorizontalRadioButton()
		{
			_segments = new List<Segment <T>>();
		}

		public IReadOnlyList<Segment<T>> Segments { get { return _segments; } }

		/// <summary>
		/// If true, changes selction regardless. If false, only changes selction
		/// if it changes.
		/// </summary>
		public bool Momentary { get;set; }

		/// <summary>
		/// If true, tapping on the selected button clears selection to Null.
		/// </summary>
		public bool Clearable { get;set; }

		public double ButtonSpacing { get; set; }
		public Color BorderColor { get; set; }
		public double BorderWidth { get; set; }

		public Color SelectedColor { get; set; }
		public Color SelectedTextColor { get; set; }
		public Color UnselectedColor { get; set; }
		public Color UnselectedTextColor { get; set; }
		public Color DepressedColor { 
			get {
				if (!_depressedColor.HasValue)
				{
					var namedColor = Color.White;
					var alphaColor = namedColor.MultiplyAlpha (0.5);
					return alphaColor;
				} else {
					return _depressedColor.Value;
				}
			}
			set {
				_depressedColor = value;
			}
		}

		public Thickness ButtonPadding { get; set; }
		public double ButtonHeight { 
			get {
				// Read from AppStylesheet on first access and kept, so later stylesheet changes
				// are only picked up if the value is set explicitly.
				if (!_buttonHeight.HasValue)
				{
					_buttonHeight = AppStylesheet.ButtonHeight;
				}

				return _buttonHeight.Value;
			}
			set {
				_buttonHeight = value;
			}
		}

		public Segment<T> SelectedSegment { 
			get {
				return _selectedSegment;
			} 
			set {
				// Null to non-null, or the reverse, always counts as a change; two non-null
				// segments count only when Equals reports a difference.
				var shouldChangeSegment = false;

				if (_selectedSegment != null && value == null ||
					_selectedSegment == null && value != null) {
					shouldChangeSegment = true;
				} else if (_selectedSegment != null && value != null) {
					shouldChangeSegment = !_selectedSegment.Equals(value);
				}

				// With Clearable set, a repeated selection becomes a clear: selecting segment A
				// twice leaves the selection null and calls ClickedHandler with null.
				if(!shouldChangeSegment && Clearable)
				{
					value = null;
					shouldChangeSegment = true;
				}

				// Momentary forces the store and the callback even when nothing changed, so every
				// tap reaches ClickedHandler.
				if (shouldChangeSegment || Momentary) {
					_selectedSegment = value;
					if(ClickedHandler != null) {
						ClickedHandler (SelectedSegment);
					}
				}

				// Restyles the buttons after every assignment, whether or not the selection
				// changed; the cast expects each child to be a BadgedStateButton, as AddSegments
				// creates them.
				foreach(BadgedStateButton stateButton in Children){
					var segment = stateButton.BindingContext as Segment<T>;
					// Buttons are matched by ID rather than Equals. Under Momentary the matched
					// button's state is left untouched, so no button stays focused, while every
					// other button is reset to Standard.
					if(segment != null && _selectedSegment != null && _selectedSegment.ID == segment.ID) {
						if (!Momentary) {
							stateButton.State = GUIComponentState.Focused;
						}
					} else {
						stateButton.State = GUIComponentState.Standard;
					}
				}
			} 
		}

		public Action<Segment<T>> ClickedHandler { get;set; }

		public string BadgeFont {
			get {
				if(_badgeFont == null) {
					_badgeFont = "Bold";
				}
				return _badgeFont;
			}
			set {
				_badgeFont = value;
			}
		}

		public FontAttributes BadgeFontAttrib {
			get {
				if(!_badgeFontAttrib.HasValue) {
					_badgeFontAttrib = FontAttributes.Bold;
				}

				return _badgeFontAttrib.Value;
			}
			set {
				_badgeFontAttrib = value;
			}
		}

		public double BadgeFontSize {
			get {
				if(!_badgeFontSize.HasValue) {
					_badgeFontSize = 10;
				}

				return _badgeFontSize.Value;
			}
			set {
				_badgeFontSize = value;
			}
		}

		public Color BadgeColor {
			get {
				if(!_badgeColor.HasValue) {
					_badgeColor = AppStylesheet.ColorFromKey ("AlertColor");
				}

				return _badgeColor.Value;
			}
			set {
				_badgeColor = value;
			}
		}

		public Color BadgeFontColor {
			get {
				if(!_badgeFontColor.HasValue) {
					_badgeFontColor = AppStylesheet.ColorFromKey ("LightFontColor");
				}

				return _badgeFontColor.Value;
			}
			set {
				_badgeFontColor = value;
			}
		}

		/// <summary>
		/// Replaces all buttons with one per segment. The style properties are read only here, so
		/// they must be set before this call to affect the buttons. The list is stored as passed,
		/// and null leaves the row empty.
		/// </summary>
		public void AddSegments(List<Segment<T>> segments) {
			Children.Clear ();
			_segments = segments;

			if (_segments == null) {
				return;
			}

			foreach (var segment in segments)
			{
				var newButton = new BadgedStateButton {
					StandardBackgroundColor = UnselectedColor,
					DepressedBackgroundColor = DepressedColor,
					FocusedBackgroundColor = SelectedColor,
					HeightRequest = ButtonHeight,
					MinimumHeightRequest = ButtonHeight,
				};

				newButton.GetBadge ().BadgeColor = BadgeColor;
				newButton.GetBadge ().GetLabel ().FontFamily = BadgeFont;
				newButton.GetBadge ().GetLabel ().FontAttributes = BadgeFontAttrib;
				newButton.GetBadge ().GetLabel ().FontSize = BadgeFontSize;
				newButton.GetBackingView ().StrokeColor = BorderColor;
				newButton.GetBackingView ().StrokeWidth = BorderWidth;

				newButton.GetBadge ().IsVisible = false;
				// The badge starts hidden, and its text follows the segment's BadgeText through a
				// two-way binding.
				newButton.SetBinding (BadgedStateButton.BadgeTextProperty, new Binding ("BadgeText", BindingMode.TwoWay));

				var innerAbsoluteLayout = new AbsoluteLayout ();

				var innerImage = new StateImage { Aspect = Aspect.AspectFit };
				// Both image states bind to the same Image, so the picture does not change with
				// selection; it is centred at 75% of the button's size.
				innerImage.SetBinding(StateImage.StandardImageSourceProperty, "Image");
				innerImage.SetBinding(StateImage.FocusedImageSourceProperty, "Image");
				innerAbsoluteLayout.Children.Add(innerImage);
				AbsoluteLayout.SetLayoutFlags(innerImage, AbsoluteLayoutFlags.All);
				AbsoluteLayout.SetLayoutBounds(innerImage, new Rectangle(0.5, 0.5, 0.75, 0.75));

				var innerLabel = new CustomFontStateLabel
				{
					StandardColor = UnselectedTextColor,
					DepressedColor = UnselectedTextColor,
					FocusedColor = SelectedTextColor,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					FontFamily = AppStylesheet.ButtonFont,
					FontAttributes = AppStylesheet.ButtonFontAttribute,
					FontSize = AppStylesheet.ButtonFontSize
				};

				innerLabel.SetBinding (Label.TextProperty, "Display");
				innerAbsoluteLayout.Children.Add(innerLabel);
				AbsoluteLayout.SetLayoutFlags(innerLabel, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(innerLabel, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				newButton.ContentView = innerAbsoluteLayout;

				newButton.BindingContext = segment;

				// The segment is read from BindingContext at tap time and assigned through
				// SelectedSegment, so taps obey the same change, clear and callback rules as
				// assignments made in code.
				newButton.ClickedHandler = (() => {
					SelectedSegment = newButton.BindingContext as Segment<T>;
				});


				Children.Add (newButton);
			}
		}

		/// <summary>
		/// Indexes past the last segment return null; a valid index maps into Children because
		/// AddSegments adds buttons in segment order.
		/// </summary>
		public BadgedStateButton GetButtonAtIndex(int index) {
			if (index > Segments.Count () - 1) {
				return null;
			}

			return Children [index] as BadgedStateButton;
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);

			// For example, a width of 320, left and right padding of 10, three buttons and spacing
			// of 10 give (300 - 20) / 3 ≈ 93.3 per button. The buttons are placed at x = 10, 113.3
			// and 216.7, and each gets the full inner height.
			width -= ButtonPadding.Left + ButtonPadding.Right;
			height -= ButtonPadding.Top + ButtonPadding.Bottom;

			var buttonWidth = (width - ( Children.Count-1 ) * ButtonSpacing) / Children.Count;

			for (var i = 0; i < Children.Count; i++)
			{
				AbsoluteLayout.SetLayoutBounds(Children[i], new Rectangle(ButtonPadding.Left + i * buttonWidth + i * ButtonSpacing, ButtonPadding.Top, buttonWidth, height));
			}
		}

		public double WidthRequestForSegments(List<Segment<T>> segments) {
			// Every button takes the largest need: the even share of the screen or any segment's
			// measured text. For example, a 320-wide screen, two segments, spacing of 10 and no
			// padding give a share of 155; if one label needs 180, the result is 180 * 2 + 10 =
			// 370.
			var width = GetScreenConstrainedButtonSize (segments.Count).Width;

			foreach (Segment<T> segment in segments) {
				width = Math.Max (width, GetIdealButtonSizeForSegmentText (segment.Display).Width);
			}

			return width * segments.Count + ButtonPadding.Left + ButtonPadding.Right + ((segments.Count - 1) * ButtonSpacing);
		}

		protected Size GetIdealButtonSizeForSegmentText(string text) {

			if (string.IsNullOrEmpty (text)) {
				return new Size (0, ButtonHeight);
			}

			var textMeasurement = App.Container.Resolve<ITextMeasurement> ();

			var textSize = textMeasurement.MeasureTextSize (text, 1000d, AppStylesheet.ButtonFontSize, AppStylesheet.ButtonFont);

			// ButtonSpacing is added on each side of the measured text as a margin.
			return new Size(textSize.Width + ButtonSpacing * 2, ButtonHeight);
		}

		protected Size GetScreenConstrainedButtonSize(int numberOfButtons) {

			// Zero buttons return an empty size instead of dividing by zero.
			if (numberOfButtons == 0) {
				return new Size (0, 0);
			}

			var deviceInfo = App.Container.Resolve<IDeviceInfo> ();

			var screenWidth = deviceInfo.GetScaledScreenSize().Width;

			var spacingWidth = ButtonSpacing * (numberOfButtons - 1);

			var padding = ButtonPadding.Left + ButtonPadding.Right;

			return new Size ((screenWidth - padding - spacingWidth) / numberOfButtons, ButtonHeight);
		}

		public IList<Segment<T>> GetSegmentsWithValue(T segmentValue) {

			// Compares each segment's Value with Equals and returns the matches as a new list,
			// which may be empty.
			return Segments.Where (x => x.Value.Equals (segmentValue)).ToList ();
		}
	}
}

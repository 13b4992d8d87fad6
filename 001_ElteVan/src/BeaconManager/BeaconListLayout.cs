/*
 * Lays out a search bar, a BeaconList, a divider and a two-segment selector in an AbsoluteLayout,
 * recomputing every child's bounds in LayoutChildren. The children are created lazily by their
 * properties, so the constructor's Children.Add calls build them. Picking a segment requests a
 * layout, switches the list's Mode and forwards the mode to ClickHandler. In InRange mode the
 * search bar is hidden and the list takes its space. ShowOverlay adds or removes a full-size
 * ButtonOverlay on top.
 */
using ElteVan.GUI.Views;
using Xamarin.Forms;
using System.Collections.Generic;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using System;

namespace ElteVan.BeaconManager
{
	public class BeaconListLayout : AbsoluteLayout
	{
		Image _dividerImage;
		SearchBar _beaconSearchBar;
		BeaconList _beaconList;
		HorizontalRadioButton<BeaconListLayoutMode> _selector;
		ButtonOverlay _overlay;
		bool _showOverlay;

		public BeaconListLayout ()
		{
			BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor");
			Children.Add (BeaconSearchBar);
			Children.Add (List);
			Children.Add (DividerImage);
			Children.Add (Selector);
		}

		protected override void LayoutChildren (double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);
			// A null SelectedSegment, meaning nothing is selected yet, falls through to the search
			// layout.
			if (Selector.SelectedSegment != null &&
				Selector.SelectedSegment.Value == BeaconListLayoutMode.InRange) {
				BeaconSearchBar.IsVisible = false;
				SetLayoutBounds (List,
					new Rectangle (0, 
						0, 
						width,
						height - Selector.HeightRequest));
			} else {
				BeaconSearchBar.IsVisible = true;
				SetLayoutBounds (BeaconSearchBar,
					new Rectangle (0,
						0,
						width,
						BeaconSearchBar.HeightRequest));
				// Example: with height 600, a search bar of 50 and a selector of 50, the list
				// starts at y 50 with height 500.
				SetLayoutBounds (List,
					new Rectangle (0, 
						BeaconSearchBar.HeightRequest, 
						width, 
						height - Selector.HeightRequest - BeaconSearchBar.HeightRequest));
			}
			// In the same example the divider sits at y 543 with height 7. Because it is added
			// after the list, it is drawn over the list's last 7 units.
			SetLayoutBounds (DividerImage,
				new Rectangle (0,
					height - Selector.HeightRequest - 7,
					width,
					7));
			SetLayoutBounds (Selector,
				new Rectangle (0, 
					height - Selector.HeightRequest,
					width,
					Selector.HeightRequest));
		}

		protected Image DividerImage {
			get {
				if (_dividerImage == null) {
					_dividerImage = new Image {
						Aspect = Aspect.Fill,
						Source = ImageSource.FromFile ("gradientTOP.png")
					};
					// Darkened by the same 0.05 luminosity as the selector so the divider blends
					// into it.
					_dividerImage.BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor").
						AddLuminosity (-0.05);
				}
				return _dividerImage;
			}
		}

		public SearchBar BeaconSearchBar {
			get {
				if (_beaconSearchBar == null) {
					_beaconSearchBar = new SearchBar ();
					_beaconSearchBar.HeightRequest = 50;
					_beaconSearchBar.Placeholder = "Search for beacon...";
					_beaconSearchBar.FontFamily = AppStylesheet.FontFromKey ("Regular");
				}
				return _beaconSearchBar;
			}
		}

		public BeaconList List {
			get {
				if (_beaconList == null) {
					_beaconList = new BeaconList ();
					// This copies the layout's BackgroundColor at first access. The constructor
					// sets that color before the first Children.Add(List), so the list gets the
					// default background.
					_beaconList.BackgroundColor = BackgroundColor;
				}
				return _beaconList;
			}
		}

		public HorizontalRadioButton<BeaconListLayoutMode> Selector {
			get {
				if (_selector == null) {
					_selector = new HorizontalRadioButton<BeaconListLayoutMode> ();
					_selector.BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor").
						AddLuminosity (-0.05);
					_selector.ButtonSpacing = 10;
					_selector.ButtonPadding = new Thickness (10, 3, 10, 10);
					_selector.MinimumHeightRequest = AppStylesheet.SmallButtonHeight + 13;
					_selector.HeightRequest = AppStylesheet.SmallButtonHeight + 13;
					_selector.SelectedColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor");
					_selector.UnselectedColor = Color.Transparent;
					_selector.UnselectedTextColor = AppStylesheet.ColorFromKey ("DarkFontColor");
					_selector.SelectedTextColor = AppStylesheet.ColorFromKey ("LightFontColor");
					_selector.BorderColor = AppStylesheet.ColorFromKey ("DarkFontColor").MultiplyAlpha (0.25);
					_selector.BorderWidth = 1;
					// The width comes from the scaled screen size, not from the layout's own
					// width.
					Size scaled = App.Container.Resolve<IDeviceInfo> ().GetScaledScreenSize ();
					var width = scaled.Width;
					_selector.MinimumWidthRequest = width;
					_selector.WidthRequest = width;
					List<Segment<BeaconListLayoutMode>> segments = new List<Segment<BeaconListLayoutMode>> ();
					segments.Add (new Segment<BeaconListLayoutMode> {
						Display = "DETECT",
						Value = BeaconListLayoutMode.InRange
					});
					segments.Add (new Segment<BeaconListLayoutMode> {
						Display = "SEARCH",
						Value = BeaconListLayoutMode.Search
					});
					_selector.AddSegments (segments);
					// ForceLayout requests a new pass in which LayoutChildren reads
					// Selector.SelectedSegment to choose the search bar visibility and list
					// bounds.
					_selector.ClickedHandler = (Segment<BeaconListLayoutMode> segment) => {
						ForceLayout ();
						// Setting Mode clears the list when the mode actually changes.
						List.Mode = segment.Value;

						// ClickHandler is optional and may be null.
						if (ClickHandler != null) {
							ClickHandler (segment.Value);
						}
					};
				}
				return _selector;
			}
		}

		public ButtonOverlay Overlay {
			get {
				if (_overlay == null) {
					_overlay = new ButtonOverlay ();
				}
				return _overlay;
			}
		}

		public bool ShowOverlay {
			get { return _showOverlay; }
			set {
				// An unchanged value returns early, so the overlay is never added twice or removed
				// when absent.
				if (value == _showOverlay) {
					return;
				}

				_showOverlay = value;

				if (_showOverlay) {
					// Proportional bounds 0, 0, 1, 1 with all flags cover the whole layout. Being
					// added last, the overlay is drawn above the other children.
					Children.Add (Overlay, new Rectangle (0, 0, 1, 1), AbsoluteLayoutFlags.All);
				} else {
					Children.Remove (Overlay);
				}
			}
		}

		public System.Action<BeaconListLayoutMode> ClickHandler {
			get;
			set;
		}
	}
}

/*
 * Shows a locations list with a horizontal row of image buttons under it, one per location group
 * plus an "all" button, and filters the list by setting its GroupID when a button is tapped. The
 * container, selector, scroll view and labels are built lazily on first access and then reused.
 * InitialLoad fetches the current business's groups for its first program and builds the buttons
 * on the main thread. It then widens the row if the buttons overflow, selects the first button and
 * fades the row in. Each cell shows its group name in upper case at the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Locations
{
	public class LocationGroupPage : LocationsPage
	{
		/// <summary>
		/// Builds the list above the selector once and caches it, so every read returns the same
		/// layout.
		/// </summary>
		protected override Layout Container
		{
			get
			{
				if (_stackLayout == null)
				{
					_stackLayout = new StackLayout
					{
						Orientation = StackOrientation.Vertical,
						Spacing = 0,
						BackgroundColor = TemplateFeatureLocationsStylesheet.BackgroundColor
					};

					_stackLayout.Children.Add(LocationsListView);
					_stackLayout.Children.Add(SelectorLayout);
				}
				return _stackLayout;
			}
		}

		private StackLayout _stackLayout;

		protected override ViewCell CellTemplate
		{
			get {
				// A new cell is created on each read, so the list can make as many cells as it
				// needs.
				return new LocationGroupViewCell ();
			}
		}

		private SelectorLayout _selectorLayout;

		protected SelectorLayout SelectorLayout
		{
			get
			{
				if (_selectorLayout == null)
				{
					_selectorLayout = new SelectorLayout();
					// The "all" segment carries a null value, so tapping it sets GroupID to null.
					_selectorLayout.Selector.ClickedHandler = segment =>
					{
					    LocationsListView.GroupID = segment.Value;
					};
				}
				return _selectorLayout;
			}
		}

		private Dictionary<Guid, LocationGroup> Groups { get; set; }

		/// <summary>
		/// When segments already exist, it reselects the first one instead of fetching again, which
		/// stops AddSegments from adding a second copy of every button.
		/// </summary>
		protected override void InitialLoad()
		{
			//Let's prevent a double load here
			if (SelectorLayout.Selector.Segments != null
				&& SelectorLayout.Selector.Segments.Count > 0)
			{
				SelectorLayout.Selector.SelectedSegment = SelectorLayout.Selector.Segments[0];
				return;
			}

			App.GetCurrentBusiness((business) =>
			{
				var service = App.Container.Resolve<IBusinessService>();

				// Reads business.Programs[0], so the business needs at least one program.
				service.GetLocationGroups(business.ID, business.Programs[0].ID, (response) =>
				{
				    if (response.Code == DomainResponseCode.Success)
				    {
				        Groups = response.Payload;

				        // On an empty result nothing is added to the selector, so the next
				        // InitialLoad fetches again.
				        if (Groups.Count == 0)
				        {
				            App.LoggerService.WriteMessage("No GroupIDs returned from the API");
				            return;
				        }

				        // All selector changes below are posted to the main thread.
				        Device.BeginInvokeOnMainThread(async () =>
				        {
				            // Hidden here and faded back in over 500 ms once the layout and
				            // selection are set.
				            SelectorLayout.SelectorScroll.Opacity = 0;
				            var segments = new List<Segment<Guid?>>
				            {
				                new Segment<Guid?>
				                {
				                    // The "all" button always comes first.
				                    Value = null,
				                    Image = ImageSource.FromFile("locationGroupAll.png")
				                }
				            };
				            // A group with no image media gets no button, and a group with several
				            // images uses only its first one.
				            foreach (var group in response.Payload)
				            {
				                var groupVal = group.Value;

				                if (groupVal.Media != null)
				                {
				                    foreach (var media in groupVal.Media)
				                    {
				                        if (media.MediaType == MediaType.Image)
				                        {
				                            segments.Add(new Segment<Guid?>
				                            {
				                                Value = @group.Key,
				                                Image = ImageSource.FromUri(media.Uri)
				                            });
				                            break;
				                        }
				                    }
				                }
				            }
				            SelectorLayout.Selector.AddSegments(segments);

				            // Each button is as wide as the selector height minus its top and
				            // bottom padding. For example, with height 50, zero vertical padding,
				            // 4 segments, spacing 10 and 10 padding on each side, this gives 50*4
				            // + 3*10 + 10 + 10 = 250.
				            var withPadding = (SelectorLayout.Selector.HeightRequest -
				                SelectorLayout.Selector.ButtonPadding.Top -
				                SelectorLayout.Selector.ButtonPadding.Bottom) *
				                SelectorLayout.Selector.Segments.Count +
				                (SelectorLayout.Selector.Segments.Count - 1) *
				                SelectorLayout.Selector.ButtonSpacing +
				                SelectorLayout.Selector.ButtonPadding.Left +
				                SelectorLayout.Selector.ButtonPadding.Right;

				            // Only grows the width. If the screen is 200 wide, the width becomes
				            // 250 and the scroll view can scroll, but a narrower result leaves the
				            // screen width in place.
				            if (withPadding > SelectorLayout.Selector.WidthRequest)
				            {
				                SelectorLayout.Selector.MinimumWidthRequest = withPadding;
				                SelectorLayout.Selector.WidthRequest = withPadding;
				            }
				            SelectorLayout.Selector.SelectedSegment = SelectorLayout.Selector.Segments[0];
				            await SelectorLayout.SelectorScroll.FadeTo(1, 500);
				        });
				    }
				    else
				    {
				        // A non-success response is broadcast through MessagingCenter rather than
				        // shown here, and a thrown exception goes the same way under its own key.
				        MessagingCenter.Send<object, DomainResponse>(
				            this, Domain.Constants.APIError, response);
				    }
				},
				(exc) =>
				{
				    MessagingCenter.Send<object, Exception>(
				        this, Domain.Constants.APIException, exc);
				});
			});
		}
	}

	public class SelectorLayout : AbsoluteLayout
	{
		/// <summary>
		/// Static, so it is shared by every instance and sets the height of both the layout and the
		/// selector.
		/// </summary>
		public static double SelectorHeight = TemplateFeatureLocationsStylesheet.SelectorHeight;

		private View _separator;

		protected View Separator
		{
			get
			{
				if (_separator == null)
				{
					// A gradient image stretched across the top strip set in LayoutChildren.
					_separator = new Image
					{
						Source = ImageSource.FromFile("gradientTOP.png"),
						Aspect = Aspect.Fill,
					};
				}
				return _separator;
			}
		}

		private HorizontalRadioButton<Guid?> _selector;

		public HorizontalRadioButton<Guid?> Selector
		{
			get
			{
				if (_selector == null)
				{
					_selector = new HorizontalRadioButton<Guid?>();
					_selector.ButtonSpacing = 10;
					_selector.ButtonPadding = new Thickness(10, 0, 10, 0);
					_selector.MinimumHeightRequest = SelectorHeight;
					_selector.HeightRequest = SelectorHeight;
					_selector.SelectedColor = TemplateFeatureLocationsStylesheet.SelectorButtonColor;
					_selector.UnselectedColor = Color.Transparent;

					// The starting width is the scaled screen width, so the buttons span at least
					// the full row.
					var size = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize();
					var h = AppStylesheet.ButtonHeight;
					var ww = size.Width;
					_selector.MinimumWidthRequest = ww;
					_selector.WidthRequest = ww;
				}
				return _selector;
			}
		}

		private ScrollView _selectorScroll;

		public ScrollView SelectorScroll
		{
			get
			{
				if (_selectorScroll == null)
				{
					_selectorScroll = new ScrollView();
					_selectorScroll.Orientation = ScrollOrientation.Horizontal;
					_selectorScroll.Content = Selector;
				}
				return _selectorScroll;
			}
		}

		public SelectorLayout()
		{
			BackgroundColor = AppStylesheet.SlightlyDarkenedColorFromColor(TemplateFeatureLocationsStylesheet.BackgroundColor);
			HeightRequest = SelectorHeight;
			MinimumHeightRequest = SelectorHeight;

			//Children
			Children.Add(Separator);
			Children.Add(SelectorScroll);
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			// The bounds are set after the base layout, so the scroll view fills the whole area
			// and the separator covers only its top 7 units.
			base.LayoutChildren(x, y, width, height);

			SetLayoutBounds(SelectorScroll, new Rectangle(0, 0, width, height));
			SetLayoutBounds(Separator, new Rectangle(0, 0, width, 7));
		}
	}


	public class LocationGroupViewCell : LocationViewCell
	{
		public LocationGroupViewCell() : base()
		{
			View = new LocationGroupView ();
			Height = TemplateFeatureLocationsStylesheet.CellHeight;
		}
	}

	public class LocationGroupView : LocationView
	{
		public LocationGroupView() : base()
		{
			// Index 0 places the brand label above the content the base view has already added.
			GetContentStack().Children.Insert(0, BrandLabel);
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Contexts that are not a Location leave the label unchanged.
			var model = base.BindingContext as Location;
			if (model == null)
				return;

			//1) the name and what not
			if (model.Group != null
				&& !string.IsNullOrEmpty(model.Group.Name) ) {

				// Cleared in every other case so that a new binding context never keeps the
				// previous group's name.
				BrandLabel.Text = model.Group.Name.ToUpper ();
			} else
				BrandLabel.Text = null;
		}

		private Label _brandLabel;

		protected Label BrandLabel
		{
			get
			{
				if (_brandLabel == null)
				{
					_brandLabel = new Label();
					_brandLabel.LineBreakMode = LineBreakMode.TailTruncation;
					_brandLabel.TextColor = TemplateFeatureLocationsStylesheet.FontColor;
					_brandLabel.FontFamily = TemplateFeatureLocationsStylesheet.TitleFont;
					_brandLabel.FontAttributes = TemplateFeatureLocationsStylesheet.TitleFontAttributeValue;
					_brandLabel.FontSize = TemplateFeatureLocationsStylesheet.DistanceFontSize;
				}
				return _brandLabel;
			}
		}
	}
}

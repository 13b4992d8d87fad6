/*
 * Lays out a store page as a scrollable content area above a horizontally scrolling row of mode
 * buttons, with a gradient image drawn across the top edge of that row. The selector, its scroll
 * container, the separator and the content scroll view are each created lazily on first access and
 * reused afterwards. The constructor adds only the selector row and the separator. The content
 * scroll view joins the layout when PrepareContentToBePresented is called. LayoutChildren
 * recomputes all three rectangles from the selector's button height.
 */
using Autofac;
using ElteVan.GUI.Views;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    public class SelectorStoreLayout : AbsoluteLayout
    {
				private HorizontalRadioButton<string> _modeSelector;
				private ScrollView _contentScrollView;
				private ScrollView _selectorScrollView;
				private View _separator;

				public SelectorStoreLayout()
				{
						Children.Add(SelectorScrollView);
						Children.Add(Separator);
				}

				public HorizontalRadioButton<string> ModeSelector
				{
						get
						{
								if (_modeSelector == null)
								{
										_modeSelector = new HorizontalRadioButton<string>();

										// The bottom padding adds the device's bottom screen
										// inset: with a 30 high small button and a 34 inset the
										// padding is 10, 10, 10, 44, and ButtonHeight is 30 + 10 +
										// 44 = 84.
										var insets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
										_modeSelector.ButtonPadding = new Thickness(10, 10, 10, insets.Bottom + 10);
										_modeSelector.ButtonHeight = AppStylesheet.SmallButtonHeight + _modeSelector.ButtonPadding.Top + _modeSelector.ButtonPadding.Bottom;
										_modeSelector.ButtonSpacing = 10;
										
										_modeSelector.BorderColor = TemplateFeatureBasicStoreStylesheet.AvailableCellFontColor.MultiplyAlpha(0.25);
										_modeSelector.BorderWidth = 1;
										
										_modeSelector.Clearable = false;
										
										_modeSelector.UnselectedColor = Color.Transparent;
										_modeSelector.UnselectedTextColor = TemplateFeatureBasicStoreStylesheet.AvailableCellFontColor;

										_modeSelector.SelectedColor = TemplateFeatureBasicStoreStylesheet.TypeSelectorButtonColor;
										_modeSelector.SelectedTextColor = AppStylesheet.ButtonFontColor;

										_modeSelector.BadgeFont = TemplateFeatureBasicStoreStylesheet.BadgeFont;
										_modeSelector.BadgeFontAttrib = TemplateFeatureBasicStoreStylesheet.BadgeFontAttribute;
										_modeSelector.BadgeFontSize = TemplateFeatureBasicStoreStylesheet.BadgeFontSize;
										_modeSelector.BadgeFontColor = TemplateFeatureBasicStoreStylesheet.BadgeFontColor;
										_modeSelector.BadgeColor = TemplateFeatureBasicStoreStylesheet.BadgeColor;
								}

								return _modeSelector;
						}
				}

				public ScrollView ContentScrollView
				{
						get
						{
								if (_contentScrollView == null)
								{
										_contentScrollView = new ScrollView();
										_contentScrollView.BackgroundColor = TemplateFeatureBasicStoreStylesheet.BackgroundColor;
								}

								return _contentScrollView;
						}
				}

				protected ScrollView SelectorScrollView
				{
						get
						{
								if (_selectorScrollView == null)
								{
										_selectorScrollView = new ScrollView();
										_selectorScrollView.Orientation = ScrollOrientation.Horizontal;
										_selectorScrollView.Content = ModeSelector;
								}

								return _selectorScrollView;
						}
				}

				protected View Separator
				{
						get
						{
								if (_separator == null)
								{
										_separator = new Image
										{
												Source = ImageSource.FromFile("gradientTOP.png"),
												Aspect = Aspect.Fill
										};
								}

								return _separator;
						}
				}
				
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
						base.LayoutChildren(x, y, width, height);

						var controlHeight = ModeSelector.ButtonHeight + ModeSelector.Margin.Top + ModeSelector.Margin.Bottom;
            // With height 700 and a control height of 84, the selector fills y 616 to 700, the
            // separator covers its top 7 units, and the content takes y 0 to 616.
            AbsoluteLayout.SetLayoutBounds(SelectorScrollView, new Rectangle(0, (height - controlHeight), width, controlHeight));
						AbsoluteLayout.SetLayoutBounds(Separator, new Rectangle(0, (height - controlHeight), width, 7));
            AbsoluteLayout.SetLayoutBounds(ContentScrollView, new Rectangle(0, 0, width, height - controlHeight));
        }

				public void PrepareContentToBePresented()
				{
						// The Parent check keeps repeated calls from adding the scroll view twice.
						if (ContentScrollView.Parent == null)
  						Children.Add(ContentScrollView);
				}
    }
} 

/*
 * Builds a home screen with a full-size background image, a scrolling stack of content, and a
 * bottom bar of feature buttons that slides in and out. SideMenuLayout creates each child lazily
 * on first access. It places the bar either just above its bottom edge or just below it, depending
 * on ShowBottomBar, and the bar's height includes the device's bottom screen inset. BottomBar
 * turns each HomeCellModel in Features into a BottomFeatureButton and splits its width evenly
 * between them. Each button's BottomFeatureButtonLayout binds its label, badge and icon to that
 * model and passes taps to HomeModelButtonHelper.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using System.Linq;
using ElteVan.GUI.Helpers;
using ElteVan.Domain;
using Autofac;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Template.SideMenu
{
    public class SideMenuLayout : AbsoluteLayout
    {
        Image _homeBackground;
        ScrollView _homeScroll;
        StackLayout _homeStack;

        BottomBar _bottomBar;

        /// <summary>
        /// Starts false, so the bar is first laid out below the visible area until ShowBottomBar is
        /// set to true.
        /// </summary>
        bool _showBottonBar = false;

        public SideMenuLayout()
        {
            // The Stylesheet has to be assigned before the children are added, because the
            // HomeScroll and BottomBar getters read it while creating their views and would throw
            // a NullReferenceException on a null Stylesheet.
            this.Stylesheet = new TemplateSideMenuStylesheet();

            // Background and scroll view both fill the whole layout through proportional bounds;
            // the scroll view is added second, so it is drawn over the background.
            this.Children.Add(HomeBackground, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            this.Children.Add(HomeScroll, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            // Added without bounds; LayoutChildren sets the bar's bounds on every layout pass.
            this.Children.Add(BottomBar);

            // Every insets message recomputes the bar height from the base height and the new
            // bottom inset.
            MessagingCenter.Subscribe<object, Thickness>(this, Constants.ScreenInsetsChanged, (s, inset) => {
                this.BottomBar.HeightRequest = Stylesheet.BottomBarHeight + inset.Bottom;
            });
        }

        protected TemplateSideMenuStylesheet Stylesheet
        {
            get;
            set;
        }

        public Image HomeBackground
        {
            get
            {
                if (_homeBackground == null)
                {
                    _homeBackground = new Image()
                    {
                        Aspect = Aspect.AspectFill,
                        Source = ImageSource.FromFile("background.png")
                    };
                }
                return _homeBackground;
            }
        }

        public ScrollView HomeScroll
        {
            get
            {
                if (_homeScroll == null)
                {
                    // Bottom padding equal to the base bar height lets the last stacked item
                    // scroll clear of the bar; it leaves out the screen inset that the bar itself
                    // adds.
                    _homeScroll = new ScrollView()
                    {
                        Content = HomeStack,
                        Padding = new Thickness(0, 0, 0, this.Stylesheet.BottomBarHeight)
                    };
                }
                return _homeScroll;
            }
        }

        public StackLayout HomeStack 
        {
            get
            {
                if (_homeStack == null)
                {
                    _homeStack = new StackLayout()
                    {
                        Spacing = 0
                    };
                }
                return _homeStack;
            }
        }
        public BottomBar BottomBar
        {
            get
            {
                if (_bottomBar == null)
                {
                    // The bar shares this layout's Stylesheet for its background color, fonts and
                    // badge styling.
                    _bottomBar = new BottomBar(this.Stylesheet);
                    
                    // add in the bottom to the initial bar height
                    Thickness insets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
                    _bottomBar.HeightRequest = Stylesheet.BottomBarHeight + insets.Bottom; // add in pad
                }
                return _bottomBar;
            }
        }

        public bool ShowBottomBar
        {
            get { return _showBottonBar; }
            set 
            {
                // Setting the same value again does nothing, so no animation is restarted.
                if (value != _showBottonBar)
                {
                    _showBottonBar = value;
                    // animate it to the correct position
                    Rectangle destinationFrame = new Rectangle();
                    if (_showBottonBar)
                    {
                        // With Height 800 and a HeightRequest of 84 (a base height of 50 plus a 34
                        // bottom inset), the bar slides to y 716, with its bottom edge flush with
                        // the layout's.
                        Rectangle bottomBarEndFrame = new Rectangle(0, this.Height - (this.BottomBar.HeightRequest), this.Width, this.BottomBar.HeightRequest);
                        destinationFrame = bottomBarEndFrame;
                    } else 
                    {

                        // Send the Bottom Bar out of frame
                        Rectangle bottomBarEndFrame = new Rectangle(0, this.Height, this.Width, this.BottomBar.HeightRequest);
                        destinationFrame = bottomBarEndFrame;
                    }
                    // Animates over 333 ms. This only moves the bar on screen; LayoutChildren
                    // applies the matching bounds on the next layout pass, so both places must
                    // compute the same frames.
                    this.BottomBar.LayoutTo(destinationFrame, 333, Easing.SinInOut);
                }
            }

        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // HeightRequest already includes the bottom inset, set by the BottomBar getter or by
            // the insets message.
            double barHeight = this.BottomBar.HeightRequest;

            if (ShowBottomBar)
            {
                AbsoluteLayout.SetLayoutBounds(this.BottomBar, new Rectangle(0, height - barHeight, width, barHeight));
            } 
            else
            {
                // A y equal to the layout height puts the bar's top at the bottom edge, entirely
                // out of view.
                AbsoluteLayout.SetLayoutBounds(this.BottomBar, new Rectangle(0, height, width, barHeight));
            }

        }
    }

    /// <summary>
    /// Bottom strip holding a thin separator image along its top and one button per feature.
    /// </summary>
    public class BottomBar : AbsoluteLayout
    {
        private Image _separator;

        /// <summary>
        /// Kept alongside Children so LayoutChildren can position only the buttons and not the
        /// separator.
        /// </summary>
        private List<BottomFeatureButton> _buttons;

        private List<HomeCellModel> _features;

        public BottomBar(TemplateSideMenuStylesheet stylesheet)
        {
            this.Stylesheet = stylesheet;
            this.BackgroundColor = stylesheet.BottomBarColor;
        }

        protected TemplateSideMenuStylesheet Stylesheet
        {
            get;
            set;
        }

        protected Image Separator
        {
            get
            {
                if (_separator == null)
                {
                    _separator = new Image()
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

            // layout the separator
            AbsoluteLayout.SetLayoutBounds(this.Separator, new Rectangle(0, 0, width, 7));

            // layout the features
            if (this._buttons == null)
                return;

            // Buttons stop short of the bottom screen inset, which the bar's height includes, so
            // their content stays above it.
            Thickness insets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
            // Each button gets an equal share: a width of 375 and four buttons give 93.75 each, at
            // x 0, 93.75, 187.5 and 281.25. An empty list divides by zero without throwing,
            // because the values are doubles, and the loop then never runs.
            double widthPortion = width / _buttons.Count;
            double startX = 0;
            foreach (var button in _buttons)
            {
                AbsoluteLayout.SetLayoutBounds(button, new Rectangle(startX, 0, widthPortion, height - insets.Bottom));
                startX += widthPortion;
            }
        }

        public List<HomeCellModel> Features
        {
            get
            {
                return _features;
            }
            set 
            {
                // Replacing Features rebuilds everything. Old buttons are dropped from both the
                // list and Children, and the Separator is added back first, so the new buttons are
                // drawn over it.
                if (_buttons != null)
                {
                    _buttons.Clear();
                }
                else
                {
                    _buttons = new List<BottomFeatureButton>();
                }
                this.Children.Clear();
                this.Children.Add(this.Separator);

                _features = value;
                // A null value leaves the bar with only its separator and an empty button list.
                if (_features != null)
                {
                    foreach (var feature in _features)
                    {
                        var button = new BottomFeatureButton(feature, this.Stylesheet);
                        _buttons.Add(button);
                        this.Children.Add(button);
                    }
                }
            }
        }

    }

    /// <summary>
    /// Tappable feature button whose visuals come from a BottomFeatureButtonLayout bound to the
    /// same HomeCellModel.
    /// </summary>
    public class BottomFeatureButton : BadgedStateButton
    {
        public BottomFeatureButton(HomeCellModel model, TemplateSideMenuStylesheet stylesheet)
        {
            this.BindingContext = model;

            var bottomView = new BottomFeatureButtonLayout(stylesheet) { BindingContext = model };
            this.ContentView = bottomView;

            this.ClickedHandler = () =>
            {
                // The model is read from BindingContext at tap time rather than captured, so a
                // later context change is followed, and a context that is not a HomeCellModel
                // makes the tap do nothing.
                HomeCellModel handleModel = this.BindingContext as HomeCellModel;
                if (handleModel != null)
                {
                    HomeModelButtonHelper.HandleClick(handleModel);
                }
            };
        }
    }

    /// <summary>
    /// Stacks a badged icon above a feature label, sizing the icon from the space the label leaves.
    /// </summary>
    public class BottomFeatureButtonLayout : AbsoluteLayout
    {
        private BadgedStateImage _icon;
        private Label _label;

        public BottomFeatureButtonLayout(TemplateSideMenuStylesheet stylesheet)
        {
            // set up bindings for the appearance
            this.Label.SetBinding(Label.TextProperty, new Binding("FeatureDisplayName", BindingMode.TwoWay));
            this.Icon.SetBinding(BadgedStateImage.BadgeTextProperty, new Binding("BadgeText", BindingMode.TwoWay));
            // Only the image source binding uses the default mode; the label and badge bindings
            // are two-way.
            this.Icon.GetStateImage().SetBinding(StateImage.StandardImageSourceProperty, "ImageSource");

            this.Label.FontFamily = stylesheet.BottomBarFont;
            this.Label.FontAttributes = stylesheet.BottomBarFontAttributes;
            this.Label.FontSize = stylesheet.BottomBarFontSize;
            this.Label.TextColor = stylesheet.BottomBarFontColor;

            this.Icon.GetBadge().GetLabel().FontFamily = stylesheet.BadgeFont;
            this.Icon.GetBadge().GetLabel().FontAttributes = stylesheet.BadgeFontAttributes;
            this.Icon.GetBadge().GetLabel().FontSize = stylesheet.BadgeFontSize;
            this.Icon.GetBadge().GetLabel().TextColor = stylesheet.BadgeFontColor;
            this.Icon.GetBadge().BadgeColor = stylesheet.BadgeColor;

            // thicken the top octave to acct for gradient
            this.Margin = new Thickness(8, 6, 8, 0);
            // The label fills the whole area with its text aligned to the bottom, and
            // LayoutChildren gives the icon the space above that text.
            this.Children.Add(this.Icon);
            this.Children.Add(this.Label, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

        }

        public BadgedStateImage Icon
        {
            get
            {
                if (_icon == null)
                {
                    _icon = new BadgedStateImage();
                    _icon.GetStateImage().Aspect = Aspect.AspectFit;
                }
                return _icon;
            }
        }

        public Label Label
        {
            get
            {
                if (_label == null)
                {
                    _label = new Label()
                    {
                        LineBreakMode = LineBreakMode.TailTruncation,
                        HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                        VerticalTextAlignment = Xamarin.Forms.TextAlignment.End,
                    };
                }
                return _label;
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // The icon takes the height left above one line of label text: height 60, font size 11
            // and a top margin of 6 give 43, clamped to 0 when negative. Its width is 16 more, 59,
            // and it is centered horizontally at (width - 59) / 2.
            double labelMax = Math.Max(height - this.Label.FontSize - this.Margin.Top, 0d);
            double iconSize = labelMax + 16;
            AbsoluteLayout.SetLayoutBounds(this.Icon, new Rectangle((width - iconSize) / 2, 0, iconSize, labelMax));
        }
    }
}

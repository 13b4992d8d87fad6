/*
 * Styles and lays out a header row for grouped lists. GroupedHeaderStylesheet holds optional style
 * values and returns a fixed default for any that are unset. GroupedHeaderCellView reads a
 * stylesheet at construction to color itself and to build a background box, a title label bound to
 * Title, and a drop gradient on iOS. At layout time the label and box are placed inside the
 * stylesheet's padding, and the gradient just below the header.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    /*
     * Style settings for grouped list headers, with defaults for anything not set
     */ 
    public class GroupedHeaderStylesheet
    {
        /// <summary>
        /// Nullable backing fields mark a value as unset, so the getters can tell an explicit
        /// setting from none.
        /// </summary>
        private double? _headerFontSize;
        private string _headerFontFamily;
        private Color? _headerFontColor;
        private Color? _headerTopColor;
        private Color? _headerBackgroundColor;
        private Thickness? _headerPadding;

        public virtual double HeaderFontSize
        {
            get
            {
                if (!_headerFontSize.HasValue)
                    return 16d;
                return _headerFontSize.Value;
            }
            set { _headerFontSize = value; }
        }

        public virtual string HeaderFontFamily
        {
            get
            {
                // An empty string counts as unset too, so assigning "" yields the "Bold" key
                // again.
                if (string.IsNullOrEmpty(_headerFontFamily))
                    return "Bold";
                return _headerFontFamily;
            }
            set { _headerFontFamily = value; }
        }

        public virtual Color HeaderFontColor
        {
            get
            {
                if (!_headerFontColor.HasValue)
                    return Color.Black;
                return _headerFontColor.Value;
            }
            set { _headerFontColor = value; }
        }

        public virtual Color HeaderTopColor
        {
            get
            {
                if (!_headerTopColor.HasValue)
                    return Color.Transparent;
                return _headerTopColor.Value;
            }
            set { _headerTopColor = value; }
        }

        public virtual Color HeaderBackgroundColor
        {
            get
            {
                // Unlike the other getters, this stores White in the field on first read, so the
                // default sticks as if it had been set.
                if (!_headerBackgroundColor.HasValue)
                    _headerBackgroundColor = Color.White;
                return _headerBackgroundColor.Value;
            }
            set { _headerBackgroundColor = value; }
        }

        public virtual Thickness HeaderPadding
        {
            get
            {
                if (!_headerPadding.HasValue)
                    return new Thickness(10d, 20d, 10d, 0d);
                return _headerPadding.Value;
            }
            set { _headerPadding = value; }
        }
    }

    /*
     * Header view for a group, showing its title over a background box
     */ 
    public class GroupedHeaderCellView : AbsoluteLayout
    {
        private GroupedHeaderStylesheet _stylesheet;
        private Label _label;
        private BoxView _bgBoxView;
        private Image _gradient;

        public GroupedHeaderCellView()
        {
            // The stylesheet is read during construction, so assigning Stylesheet afterwards does
            // not recolor the header, its box or its label. A subclass that overrides Stylesheet
            // supplies its values before they are read.
            BackgroundColor = Stylesheet.HeaderTopColor;

            Children.Add(BgBoxView, Point.Zero);
            // The label is added after the box so it draws on top of it.
            Children.Add(Label, Point.Zero);

            // only iOS gets the drop gradient below the header
            Device.OnPlatform(() =>
            {
                Children.Add(Gradient, Point.Zero);
            });
        }

        public virtual GroupedHeaderStylesheet Stylesheet
        {
            get
            {
                if (_stylesheet == null)
                    _stylesheet = new GroupedHeaderStylesheet();
                return _stylesheet;
            }
            set { _stylesheet = value; }
        }

        protected Label Label
        {
            get
            {
                if (_label == null)
                {
                    _label = new Label();
                    _label.FontFamily = AppStylesheet.FontFromKey(Stylesheet.HeaderFontFamily);
                    _label.FontAttributes = AppStylesheet.FontAttributeFromFontKey(Stylesheet.HeaderFontFamily);
                    _label.FontSize = Stylesheet.HeaderFontSize;

                    // An unset font color reads as Black, which is not default(Color), so this
                    // branch needs a stylesheet whose getter yields default(Color).
                    if (Stylesheet.HeaderFontColor == default(Color))
                    {
                        // pick whichever font color contrasts more with the background
                        var lightColor = AppStylesheet.ColorFromKey("LightFontColor");
                        var darkColor = AppStylesheet.ColorFromKey("DarkFontColor");
                        // Luminosity differences decide the color. On a white background
                        // (luminosity 1), a dark color of 0.2 differs by 0.8 against a light color
                        // of 0.9 differing by 0.1, so the dark one wins; ties go to the light
                        // color.
                        double lightContrast = Math.Abs(lightColor.Luminosity - Stylesheet.HeaderBackgroundColor.Luminosity);
                        double darkContrast = Math.Abs(darkColor.Luminosity - Stylesheet.HeaderBackgroundColor.Luminosity);
                        if (lightContrast >= darkContrast)
                            _label.TextColor = lightColor;
                        else
                            _label.TextColor = darkColor;
                    }
                    else
                    {
                        _label.TextColor = Stylesheet.HeaderFontColor;
                    }

                    _label.HorizontalTextAlignment = TextAlignment.Start;
                    _label.VerticalTextAlignment = TextAlignment.Center;
                    _label.LineBreakMode = LineBreakMode.TailTruncation;
                    _label.SetBinding(Label.TextProperty, new Binding("Title"));
                }
                return _label;
            }
        }

        protected BoxView BgBoxView
        {
            get
            {
                if (_bgBoxView == null)
                {
                    _bgBoxView = new BoxView();
                    _bgBoxView.BackgroundColor = Stylesheet.HeaderBackgroundColor;
                }
                return _bgBoxView;
            }
        }

        protected Image Gradient
        {
            get
            {
                if (_gradient == null)
                {
                    _gradient = new Image
                    {
                        Source = ImageSource.FromFile("gradientTOP.png"),
                        Aspect = Aspect.Fill
                    };
                }
                return _gradient;
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var padding = Stylesheet.HeaderPadding;
            // With the default padding and a 320 by 52 header, the label gets (10, 20, 300, 32)
            // and the box gets (0, 20, 320, 32), leaving the top 20 units to the header's own
            // HeaderTopColor background.
            AbsoluteLayout.SetLayoutBounds(Label, new Rectangle(padding.Left, padding.Top, width - padding.Left - padding.Right, height - padding.Top - padding.Bottom));
            AbsoluteLayout.SetLayoutBounds(BgBoxView, new Rectangle(0d, padding.Top, width, height - padding.Top - padding.Bottom));

            if (Device.RuntimePlatform == Device.iOS)
            {
                // The gradient starts at the header's current Height, just below its bottom edge,
                // spans the full width and takes its image's natural height; the same iOS-only
                // condition governs its creation in the constructor.
                AbsoluteLayout.SetLayoutBounds(Gradient, new Rectangle(0d, Height, width, AbsoluteLayout.AutoSize));
            }
        }
    }
}

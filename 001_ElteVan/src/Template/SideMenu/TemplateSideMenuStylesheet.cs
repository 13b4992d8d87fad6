/*
 * TemplateSideMenuStylesheet turns the side-menu template's raw JSON settings into Xamarin.Forms
 * values. TemplateStyleSerializer is the shape of that JSON: it is read once from
 * TemplateSideMenuStylesheet.json and cached in a static field, and each stylesheet takes the
 * shared instance in its constructor. Getters convert on each read. Color keys go through
 * AppStylesheet.ColorFromKey and font keys through FontFromKey. FontAttributeFromFontKey derives
 * the attributes from the same key, so each font and its attributes stay paired. A few margins and
 * spacings are fixed in code instead of read from JSON.
 */
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.Template.SideMenu
{
    public class TemplateSideMenuStylesheet
    {
        /// <summary>
        /// The protected setter lets a subclass point most getters at another serializer instance.
        /// </summary>
        protected TemplateStyleSerializer Serializer { get; set; }

        public TemplateSideMenuStylesheet()
        {
            Serializer = TemplateStyleSerializer.SharedSerializer;
        }

        // General

        public Color BackgroundColor => AppStylesheet.ColorFromKey(Serializer.BackgroundColor);
        public bool UpperCaseHeaderTitleText => Serializer.UpperCaseHeaderTitleText;
        public Color DefaultActivityIndicator => AppStylesheet.ColorFromKey(Serializer.DefaultActivityIndicator);
        /// <summary>
        /// Keeps 75% of the configured alpha, so an opaque color becomes alpha 0.75. The home
        /// overlay's factor of 1.0 leaves alpha unchanged.
        /// </summary>
        public Color DefaultActivityOverlayColor => AppStylesheet.ColorFromKey(Serializer.DefaultActivityOverlayColor).MultiplyAlpha(0.75);

        public Color HomeActivityIndicatorColor => AppStylesheet.ColorFromKey(Serializer.HomeActivityIndicatorColor);
        public Color HomeActivityOverlayColor => AppStylesheet.ColorFromKey(Serializer.HomeActivityOverlayColor).MultiplyAlpha(1.0);

        //Navigation Bar

        public double NavigationBarHeight => Serializer.NavigationBarHeight;
        public Color NavigationBarColor => AppStylesheet.ColorFromKey(Serializer.NavigationBarColor);
        /// <summary>
        /// A fully transparent value here makes SideMenuHomepage fade the home navigation bar in as
        /// the page scrolls.
        /// </summary>
        public Color HomeNavigationBarColor => AppStylesheet.ColorFromKey(Serializer.HomeNavigationBarColor);
        /// <summary>
        /// Fixed at 6 on all sides regardless of the JSON.
        /// </summary>
        public Thickness NavigationBarMargin => new Thickness(6);
        public string NavigationBarFont => AppStylesheet.FontFromKey(Serializer.NavigationBarFont);
        public double NavigationBarFontSize => Serializer.NavigationBarFontSize;
        /// <summary>
        /// Derived from the same NavigationBarFont key as the font itself, so a single key sets
        /// both.
        /// </summary>
        public FontAttributes NavigationBarFontAttribute => AppStylesheet.FontAttributeFromFontKey(Serializer.NavigationBarFont);
        public Color NavigationBarFontColor => AppStylesheet.ColorFromKey(Serializer.NavigationBarFontColor);

        // Modal Page

        public Color ModalBackgroundColor => AppStylesheet.ColorFromKey(Serializer.ModalBackgroundColor);

        public double ModalHeaderHeight => Serializer.ModalHeaderHeight;
        public string ModalHeaderFont => AppStylesheet.FontFromKey(Serializer.ModalHeaderFont);
        public Color ModalHeaderFontColor => AppStylesheet.ColorFromKey(Serializer.ModalHeaderFontColor);
        public FontAttributes ModalHeaderFontAttribute => AppStylesheet.FontAttributeFromFontKey(Serializer.ModalHeaderFont);
        public double ModalHeaderFontSize => Serializer.ModalHeaderFontSize;
        public double ModalHeaderCornerRadius => Serializer.ModalHeaderCornerRadius;

        // Home Page

        public double HomeStackSpacing => Serializer.HomeStackSpacing;

        //Top User Bar

        public double UserBarHeight => Serializer.UserBarHeight;
        /// <summary>
        /// Spacing of 10 and margin of 10 are fixed in code; the other user bar values come from
        /// the JSON.
        /// </summary>
        public double UserBarSpacing => 10;
        public Thickness UserBarMargin => new Thickness(10);
        public double UserBarImageSize => Serializer.UserBarImageSize;
        public Color UserBarBackgroundColor => AppStylesheet.ColorFromKey(Serializer.UserBarBackgroundColor);
        public string UserBarFont => AppStylesheet.FontFromKey(Serializer.UserBarFont);
        public FontAttributes UserBarFontAttributes => AppStylesheet.FontAttributeFromFontKey(Serializer.UserBarFont);
        public double UserBarFontSize => Serializer.UserBarFontSize;
        public Color UserBarFontColor => AppStylesheet.ColorFromKey(Serializer.UserBarFontColor);
        /// <summary>
        /// Both are derived from UserBarFontColor: one at half its alpha and one at a quarter.
        /// Opaque white yields alpha 0.5 and 0.25.
        /// </summary>
        public Color UserBarFontDepressedColor => UserBarFontColor.MultiplyAlpha(0.5);
        public Color UserBarSeparatorColor => UserBarFontColor.MultiplyAlpha(0.25);

        // Hamburger Badge

        public string BadgeFont => AppStylesheet.FontFromKey(Serializer.BadgeFont);
        public FontAttributes BadgeFontAttributes => AppStylesheet.FontAttributeFromFontKey(Serializer.BadgeFont);
        public double BadgeFontSize => Serializer.BadgeFontSize;
        public Color BadgeColor => AppStylesheet.ColorFromKey(Serializer.BadgeColor);
        public Color BadgeFontColor => AppStylesheet.ColorFromKey(Serializer.BadgeFontColor);

        /// <summary>
        /// Reads SharedSerializer directly instead of Serializer, so a subclass that replaces
        /// Serializer does not change these bottom-bar values.
        /// </summary>
        public double BottomBarHeight => TemplateStyleSerializer.SharedSerializer.BottomBarHeight;
        /// <summary>
        /// The color is looked up by key first and then passed through
        /// SlightlyDarkenedColorFromColor.
        /// </summary>
        public Color BottomBarColor => AppStylesheet.SlightlyDarkenedColorFromColor(AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BottomBarColor));
        public Color BottomBarFontColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BottomBarFontColor);
        public double BottomBarFontSize => TemplateStyleSerializer.SharedSerializer.BottomBarFontSize;
        public string BottomBarFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.BottomBarFont);
        public FontAttributes BottomBarFontAttributes => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.BottomBarFont);
    }

    /// <summary>
    /// This has the same class name as the home-image module's serializer but is a separate type in
    /// this namespace. It has its own cache and its own JSON resource.
    /// </summary>
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Cache behind SharedSerializer; it is loaded on the first read.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public string BackgroundColor { get; set; }

        public string DefaultActivityIndicator { get; set; }

        public string DefaultActivityOverlayColor { get; set; }

        public string HomeActivityIndicatorColor { get; set; }

        public string HomeActivityOverlayColor { get; set; }

        public string NavigationBarFontColor { get; set; }

        public string NavigationBarColor { get; set; }

        public string HomeNavigationBarColor { get; set; }

        public string ModalHeaderFontColor { get; set; }

        public string ModalBackgroundColor { get; set; }

        public string NavigationBarFont { get; set; }

        public string ModalHeaderFont { get; set; }

        public bool UpperCaseHeaderTitleText { get; set; }

        public double NavigationBarHeight { get; set; }

        public double ModalHeaderHeight { get; set; }

        public double ModalHeaderFontSize { get; set; }

        public double ModalHeaderCornerRadius { get; set; }

        public double HomeStackSpacing { get; set; }

        public double NavigationBarFontSize { get; set; }

        public bool ShowNavigationHeaderOnHome { get; set; }

        public double UserBarHeight { get; set; }

        public double UserBarImageSize { get; set; }

        public string UserBarBackgroundColor { get; set; }

        public string UserBarFont { get; set; }

        public double UserBarFontSize { get; set; }

        public string UserBarFontColor { get; set; }

        public string BadgeFont { get; set; }

        public double BadgeFontSize { get; set; }

        public string BadgeColor { get; set; }

        public string BadgeFontColor { get; set; }

        public double BottomBarHeight { get; set; }
        public string BottomBarColor { get; set; }
        public string BottomBarFontColor { get; set; }
        public double BottomBarFontSize { get; set; }
        public string BottomBarFont { get; set; }

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // Loaded on first access and then kept. Every TemplateSideMenuStylesheet
                // constructed afterwards shares this one instance.
                if (_serializer == null)
                {
                    var reader = new ResourceReader("TemplateSideMenuStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }

                return _serializer;
            }
        }
    }
}

/*
 * Turns the image point counter's JSON style strings into typed colors, fonts and sizes. Each
 * getter reads TemplateStyleSerializer.SharedSerializer on every call; here that is the class in
 * this namespace, loaded from TemplateModuleImagePointCounterStylesheet.json. Color and font keys
 * pass through AppStylesheet, and numeric sizes are returned as read.
 */
using Xamarin.Forms;

namespace ElteVan.Template.Module.ImagePointCounter
{
    public static class TemplateModuleImagePointCounterStylesheet
    {
        public static Color PointsStandardFontColor
        {
            get
            {
                var color = AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PointsStandardFontColor);
                return color;
            }
        }

        public static Color PointsDepressedFontColor
        {
            get
            {
                var color = AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PointsDepressedFontColor);
                return color;
            }
        }

        public static string PointsLabelFont
        {
            get
            {
                var font = AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.PointsLabelFont);
                return font;
            }
        }

        public static FontAttributes PointsLabelFontAttributes
        {
            get
            {
                // Built from the same key as PointsLabelFont, so one JSON entry sets both family
                // and attributes.
                FontAttributes attributes = AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.PointsLabelFont);
                return attributes;
            }
        }

        public static double PointsLabelFontSize
        {
            get
            {
                var size = TemplateStyleSerializer.SharedSerializer.PointsLabelFontSize;
                return size;
            }
        }

        public static string LoginButtonFont
        {
            get
            {
                var font = AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.LoginButtonFont);
                return font;
            }
        }

        public static double LoginButtonFontSize
        {
            get
            {
                double size = TemplateStyleSerializer.SharedSerializer.LoginButtonFontSize;
                return size;
            }
        }

        public static FontAttributes LoginButtonFontAttributes
        {
            get
            {
                FontAttributes attributes = AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.LoginButtonFont);
                return attributes;
            }
        }

        /// <summary>
        /// The login text reuses the points colors, so it changes whenever those JSON entries
        /// change.
        /// </summary>
        public static Color LoginButtonFontColor
        {
            get { return PointsStandardFontColor; }
        }

        public static Color LoginButtonFontDepressedColor
        {
            get { return PointsDepressedFontColor; }
        }

        /// <summary>
        /// Both login backgrounds are always transparent, so only its text shows in either state.
        /// </summary>
        public static Color LoginButtonBackgroundColor
        {
            get { return Color.Transparent; }
        }

        public static Color LoginButtonDepressedBackgroundColor
        {
            get { return Color.Transparent; }
        }

        public static string PointsNameFont
        {
            get
            {
                var font = AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.PointsNameFont);
                return font;
            }
        }

        public static FontAttributes PointsNameFontAttributes
        {
            get
            {
                FontAttributes attributes = AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.PointsNameFont);
                return attributes;
            }
        }

        public static double PointsNameFontSize
        {
            get
            {
                var size = TemplateStyleSerializer.SharedSerializer.PointsNameFontSize;
                return size;
            }
        }

        /// <summary>
        /// The same value also goes into ImagePointCounterStylesheet.Spacing through that class's
        /// constructor.
        /// </summary>
        public static double StackSpacing
        {
            get
            {
                var spacing = TemplateStyleSerializer.SharedSerializer.StackSpacing;
                return spacing;
            }
        }
    }
}

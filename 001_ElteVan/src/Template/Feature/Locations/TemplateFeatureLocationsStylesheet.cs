/*
 * Turns the Locations style settings into typed values for the views. Each property reads the
 * shared serializer on every access. Colour and font keys from the JSON are resolved through
 * AppStylesheet into Color values, font names and FontAttributes. Several fonts are exposed twice:
 * once as a string form of their attributes and once as the FontAttributes value itself. A few
 * values come from fixed strings or app-wide settings rather than the JSON.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Locations
{
    public static class TemplateFeatureLocationsStylesheet
    {

        public static Color BackgroundColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor); } }

        public static Color CellBackgroundColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBackgroundColor); } }

        public static String DistanceFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DistanceFont); } }
        /// <summary>
        /// Returns the enum's ToString form of the attributes for the distance font, such as "Bold"
        /// or, for combined flags, "Bold, Italic".
        /// </summary>
        public static String DistanceFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DistanceFont).ToString(); } }

        public static String TitleFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.TitleFont); } }
        public static String TitleFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.TitleFont).ToString(); } }
        /// <summary>
        /// Enum form of the same title-font attributes that TitleFontAttribute returns as a string.
        /// </summary>
        public static FontAttributes TitleFontAttributeValue { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.TitleFont); } }

        /// <summary>
        /// Font sizes and heights are passed through from the JSON as plain numbers, with no key
        /// lookup.
        /// </summary>
        public static double TitleFontSize { get { return TemplateStyleSerializer.SharedSerializer.TitleFontSize; } }

        public static double DistanceFontSize { get { return TemplateStyleSerializer.SharedSerializer.DistanceFontSize; } }

        public static Color FontColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FontColor); } }

        /// <summary>
        /// Fixed rather than configured. "10,5,10,5" parses as left 10, top 5, right 10 and bottom
        /// 5, and every read builds a new converter and Thickness.
        /// </summary>
        public static Thickness CellMargin
        {
            get
            {
                return (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("10,5,10,5");
            }
        }

        public static double DetailTitleFontSize { get { return TemplateStyleSerializer.SharedSerializer.DetailTitleFontSize; } }
        public static double DetailRegularFontSize { get { return TemplateStyleSerializer.SharedSerializer.DetailRegularFontSize; } }

        /// <summary>
        /// Taken from the app-wide small font size rather than the Locations JSON.
        /// </summary>
        public static double DetailDisclaimerFontSize { get { return AppStylesheet.SmallFontSize; } }

        /// <summary>
        /// Used by LocationViewCell as the height of every row.
        /// </summary>
        public static double CellHeight { get { return TemplateStyleSerializer.SharedSerializer.CellHeight; } }

        public static String DetailTitleFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DetailTitleFont); } }
        public static String DetailRegularFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DetailRegularFont); } }
        public static String DetailCallFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DetailCallFont); } }


        /// <summary>
        /// String and enum forms of the detail title attributes resolve the same DetailTitleFont
        /// key.
        /// </summary>
        public static String DetailTitleFontAttributes { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DetailTitleFont).ToString(); } }
        public static FontAttributes DetailTitleFontAttributesValue { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DetailTitleFont); } }


        public static String DetailRegularFontAttributes { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DetailRegularFont).ToString(); } }
        public static FontAttributes DetailRegularFontAttributesValue { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DetailRegularFont); } }
        
       

        /// <summary>
        /// The call font is exposed only in string form.
        /// </summary>
        public static String DetailCallFontAttributes { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DetailCallFont).ToString(); } }



        
        public static Color CallButtonColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CallButtonColor); } }
        public static Color DirectionsButtonColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DirectionsButtonColor); } }

        /// <summary>
        /// Pressed colours are not configured separately. Each read darkens the current configured
        /// colour.
        /// </summary>
        public static Color CallButtonDepressedColor { get { return AppStylesheet.DarkenedColorFromColor (CallButtonColor); } }
        public static Color DirectionsButtonDepressedColor { get { return AppStylesheet.DarkenedColorFromColor (DirectionsButtonColor); } }

        public static Color DetailHighlightColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DetailHighlightColor); } }


        /// <summary>
        /// Height and button colour for a selector control, both read from the same JSON as the
        /// other values.
        /// </summary>
        public static double SelectorHeight {  get { return TemplateStyleSerializer.SharedSerializer.SelectorHeight; } }
        public static Color SelectorButtonColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectorButtonColor); } }

    }
}

/*
 * Supplies the activity row's colors, fonts and sizes. Most values are looked up through
 * TemplateStyleSerializer.SharedSerializer on every access, and colors and fonts are turned into
 * platform values by AppStylesheet. The margin, image width and spacing are fixed in code rather
 * than read from the JSON style.
 */
using Xamarin.Forms;

using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Activity
{
    public static class TemplateFeatureActivityStylesheet
    {
        public static Color FontColor {
            get {
                return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.FontColor);
            }
        }

        public static Color BackgroundColor {
            get {
                return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.BackgroundColor);
            }
        }

        public static Color CellBackgroundColor {
            get {
                return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.CellBackgroundColor);
            }
        }

        /// <summary>
        /// Parsed anew on each get. The four-value form is left, top, right, bottom, so this gives
        /// 20 on the left and right and 10 on the top and bottom, which ActivityViewCellContent
        /// subtracts from the row size.
        /// </summary>
        public static Thickness ActivityCellMargin {
            get {
                var typeConverter = new ThicknessTypeConverter ();
                var converted = typeConverter.ConvertFromInvariantString ("20, 10, 20, 10");
                return (Thickness)converted;
            }
        }

        public static double ActivityCellHeight {
            get {
                return TemplateStyleSerializer.SharedSerializer.ActivityCellHeight;
            }
        }

        public static string DateFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.DateFont);
            }
        }

        /// <summary>
        /// Uses the same key as DateFont, so a font's family and attributes always come from one
        /// setting; the Description and Point pairs below work the same way.
        /// </summary>
        public static FontAttributes DateFontAttribute {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.DateFont);
            }
        }

        public static string DescriptionFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.DescriptionFont);
            }
        }

        public static FontAttributes DescriptionFontAttribute {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.DescriptionFont);
            }
        }

        public static double DateFontSize {
            get {
                return TemplateStyleSerializer.SharedSerializer.DateFontSize;
            }
        }

        public static double ActivityFontSize {
            get {
                return TemplateStyleSerializer.SharedSerializer.ActivityFontSize;
            }
        }

        public static string PointFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedSerializer.PointFont);
            }
        }

        public static FontAttributes PointFontAttribute {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedSerializer.PointFont);
            }
        }

        public static double PointFontSize {
            get {
                return TemplateStyleSerializer.SharedSerializer.PointFontSize;
            }
        }

        /// <summary>
        /// Fixed width of the icon column; the cell uses it for the icon's width and to offset and
        /// narrow the text column.
        /// </summary>
        public static double ImageWidth {
            get { return 44; }
        }

        /// <summary>
        /// Gap on each side of the text column; the cell counts it twice in the label width but
        /// only once in labelX.
        /// </summary>
        public static double Spacing {
            get { return 5; }
        }
    }
}

/*
 * Describes a home cell's style with strings and nullable numbers, where null means unset.
 * MergeStylesheets lays a stylesheet over a parent one, taking each set value from the child and
 * falling back to the parent for the rest. The Get methods turn the stored strings into
 * Xamarin.Forms values, padding through ThicknessTypeConverter and colour keys through
 * AppStylesheet.ColorFromKey, and use fixed defaults when a value is unset. Diff groups lists of
 * deleted, existing and new items.
 */
namespace ElteVan.GUI.Models
{
    using Autofac;

    using ElteVan.GUI.Services.Contracts;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using Xamarin.Forms;

    public class HomeCellModelStylesheet
    {
        /// <summary>
        /// Both arguments are dereferenced, so neither may be null. Only null counts as unset for
        /// the strings, so an empty string in the child still overrides the parent. For example, a
        /// child TextColor of null with a parent TextColor of "Primary" gives "Primary".
        /// </summary>
        public static HomeCellModelStylesheet MergeStylesheets(HomeCellModelStylesheet superStylesheet, HomeCellModelStylesheet stylesheet)
        {
            HomeCellModelStylesheet newStylesheet = new HomeCellModelStylesheet();
            newStylesheet.ContentPadding = stylesheet.ContentPadding != null ? stylesheet.ContentPadding : superStylesheet.ContentPadding;
            newStylesheet.BackgroundPadding = stylesheet.BackgroundPadding != null ? stylesheet.BackgroundPadding : superStylesheet.BackgroundPadding;
            newStylesheet.BackgroundColor = stylesheet.BackgroundColor != null ? stylesheet.BackgroundColor : superStylesheet.BackgroundColor;
            newStylesheet.ContentColor = stylesheet.ContentColor != null ? stylesheet.ContentColor : superStylesheet.ContentColor;
            newStylesheet.TextColor = stylesheet.TextColor != null ? stylesheet.TextColor : superStylesheet.TextColor;

            // If neither stylesheet sets Spacing or Height, the result leaves it null, so it stays
            // unset for any later merge.
            if (stylesheet.Spacing.HasValue)
            {
                newStylesheet.Spacing = stylesheet.Spacing.Value;
            }
            else if (superStylesheet.Spacing.HasValue)
            {
                newStylesheet.Spacing = superStylesheet.Spacing.Value;
            }

            if (stylesheet.Height.HasValue)
            {
                newStylesheet.Height = stylesheet.Height.Value;
            }
            else if (superStylesheet.Height.HasValue)
            {
                newStylesheet.Height = superStylesheet.Height.Value;
            }

            return newStylesheet;
        }

        public string ContentPadding { get; set; }

        public Thickness GetContentPadding()
        {
            if (this.ContentPadding != null)
            {
                // The string uses the invariant Thickness syntax, for example "10" for all sides
                // or "10,5" for horizontal then vertical. A string the converter cannot parse
                // makes this call fail.
                return (Thickness)(new ThicknessTypeConverter().ConvertFromInvariantString(this.ContentPadding));
            }

            return new Thickness(0);
        }

        public string BackgroundPadding { get; set; }

        public Thickness GetBackgroundPadding()
        {
            if (this.BackgroundPadding != null)
            {
                return (Thickness)(new ThicknessTypeConverter().ConvertFromInvariantString(this.BackgroundPadding));
            }

            return new Thickness(0);
        }

        public string BackgroundColor { get; set; }

        public Color GetBackgroundColor()
        {
            if (this.BackgroundColor != null)
            {
                return AppStylesheet.ColorFromKey(this.BackgroundColor);
            }

            // An unset background or content colour defaults to white, and an unset text colour
            // defaults to black.
            return Color.White;
        }

        public string ContentColor { get; set; }

        public Color GetContentColor()
        {
            if (this.ContentColor != null)
            {
                return AppStylesheet.ColorFromKey(this.ContentColor);
            }

            return Color.White;
        }

        public string TextColor { get; set; }

        public Color GetTextColor()
        {
            if (this.TextColor != null)
            {
                return AppStylesheet.ColorFromKey(this.TextColor);
            }

            return Color.Black;
        }

        public double? Spacing { get; set;  }

        public double? Height { get; set;  }
    }

    public class Diff<T>
    {
        public System.Collections.Generic.IList<T> Deleted { get; set; }
        public System.Collections.Generic.IList<T> Existing { get; set; }
        public System.Collections.Generic.IList<T> New { get; set; }
    }
}

/*
 * Turns the raw style values loaded by TemplateStyleSerializer into ready-to-use Xamarin.Forms
 * values for the offer selection screens. Colour keys go through AppStylesheet.ColorFromKey, and
 * font keys through FontFromKey or FontAttributeFromFontKey. Sizes are passed through as they are.
 * Nothing is cached here: each property reads the shared serializer again on every access, except
 * SelectionItemPadding, which is a fixed value.
 */
namespace ElteVan.Template.Feature.OfferSelection
{
    public static class TemplateFeatureOfferSelectionStylesheet
    {
        public static Xamarin.Forms.Color BackgroundColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor); }
        }

        /// <summary>
        /// The font name is returned as stored, without the FontFromKey lookup that NameFont,
        /// QtyFont and DescriptionFont use.
        /// </summary>
        public static string HeaderCellFont
        {
            get { return TemplateStyleSerializer.SharedSerializer.HeaderCellFont; }
        }

        public static Xamarin.Forms.Color HeaderCellFontColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderCellFontColor); }
        }

        public static double HeaderCellFontSize
        {
            get { return TemplateStyleSerializer.SharedSerializer.HeaderCellFontSize; }
        }

        public static double HeaderCellHeight
        {
            get { return TemplateStyleSerializer.SharedSerializer.HeaderCellHeight; }
        }

        public static Xamarin.Forms.Color HeaderCellContainerColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderCellContainerColor); }
        }

        public static double ImageSize
        {
            get { return TemplateStyleSerializer.SharedSerializer.ImageSize; }
        }

        public static Xamarin.Forms.Thickness SelectionItemPadding
        {
            // The padding is 20 left and right and 5 top and bottom. OfferQuantitySelectionPage
            // takes only its left and right values.
            get { return new Xamarin.Forms.Thickness(20d, 5d); }
        }

        public static double CheckboxHeight
        {
            get { return TemplateStyleSerializer.SharedSerializer.CheckboxHeight; }
        }

        public static Xamarin.Forms.Color CheckboxStrokeColor
        {
            // The configured stroke colour has its alpha multiplied by 0.25, which is why disabled
            // filler buttons show a faint outline.
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CheckboxStrokeColor).MultiplyAlpha(0.25d); }
        }

        public static Xamarin.Forms.Color CheckedColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CheckedColor); }
        }

        public static Xamarin.Forms.Color CheckDepressedColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CheckDepressedColor); }
        }

        public static Xamarin.Forms.Color SelectButtonColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectButtonColor); }
        }

        public static Xamarin.Forms.Color CancelButtonColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CancelButtonColor); }
        }

        public static string NameFont
        {
            get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.NameFont); }
        }

        public static string QtyFont
        {
            get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.QtyFont); }
        }

        public static Xamarin.Forms.FontAttributes NameFontAttribute
        {
            // The attribute comes from the same key as NameFont, so one configured font entry
            // supplies both the family and the attributes.
            get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.NameFont); }
        }

        public static Xamarin.Forms.FontAttributes QtyFontAttribute
        {
            get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.QtyFont); }
        }

        public static Xamarin.Forms.Color NameFontColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.NameFontColor); }
        }

        public static Xamarin.Forms.Color QtyFontColor
        {
            // The quantity text colour is drawn at half its configured alpha.
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.QtyFontColor).MultiplyAlpha(0.5); }
        }

        public static Xamarin.Forms.Color WarningFontColor
        {
            get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.WarningFontColor); }
        }

        public static double NameFontSize
        {
            get { return TemplateStyleSerializer.SharedSerializer.NameFontSize; }
        }

        public static double QtyFontSize
        {
            get { return TemplateStyleSerializer.SharedSerializer.QtyFontSize; }
        }

        public static string DescriptionFont
        {
            get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DescriptionFont); }
        }

        public static Xamarin.Forms.FontAttributes DescriptionFontAttributes
        {
            get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DescriptionFont); }
        }
    }
}

/*
 * Exposes the profile feature's style values, resolving color and font keys from the profile style
 * JSON through AppStylesheet on every access.
 */
using ElteVan.GUI;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Profile
{
    public static class TemplateFeatureProfileStylesheet
    {
        /// <summary>
        /// TemplateStyleSerializer here binds to the class in this namespace, which reads the
        /// profile JSON rather than the leaderboard one.
        /// </summary>
        public static Color BackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
        public static Color ButtonColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.ButtonColor);
        public static Color SelectedButtonTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.SelectedButtonTextColor);
        public static Color UnselectedButtonTextColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.UnselectedButtonTextColor);
        public static Color FormValueBackgroundColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormValueBackgroundColor);
        public static Color FormValueErrorColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormValueErrorColor);
        public static Color FormValueFontColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.FormValueFontColor);
        public static string FormValueFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.FormValueFont);
        /// <summary>
        /// The font family and font attributes both come from the single FormValueFont key.
        /// </summary>
        public static FontAttributes FormValueFontAttribute => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.FormValueFont);
        public static double FormValueFontSize => TemplateStyleSerializer.SharedSerializer.FormValueFontSize;
        public static double FormValueHeight => TemplateStyleSerializer.SharedSerializer.FormValueHeight;
        /// <summary>
        /// This flag is independent of the leaderboard's UseUpperCase and comes from a separate
        /// file.
        /// </summary>
        public static bool UseUpperCase => TemplateStyleSerializer.SharedSerializer.UseUpperCase;
        public static Color TermsOfUseFontColor => AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.TermsOfUseFontColor);
        public static string TermsOfUseFont => AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.TermsOfUseFont);
        /// <summary>
        /// The terms-of-use font and its attributes likewise share the TermsOfUseFont key.
        /// </summary>
        public static FontAttributes TermsOfUseFontAttribute => AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.TermsOfUseFont);
        /// <summary>
        /// The size does not come from the JSON; it follows the app-wide small font size.
        /// </summary>
        public static double TermsOfUseFontSize => AppStylesheet.SmallFontSize;
    }
}

/*
 * XAML markup extension that looks up its Text as a key in the AppResources resource set, using
 * the culture fetched once from the platform's ILocalize service at construction. A null key
 * yields an empty string. A key with no entry returns the key itself, so untranslated text still
 * shows.
 */
using ElteVan.Mobile.Localization;
using System;
using System.Reflection;
using System.Resources;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ElteVan.Mobile.Localization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        readonly CultureInfo ci;
        const string ResourceId = "ElteVan.Mobile.Localization.AppResources";

        public TranslateExtension()
        {
            ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";


            ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            
            var translation = resmgr.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text;
            }
            
            return translation;
        }
    }
}

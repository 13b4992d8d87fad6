/*
 * Supplies the reward confirmation screens' colors, fonts, sizes and deep-link actions. Most
 * values are read from TemplateStyleSerializer.SharedStyleSerializer on each access, with color
 * and font keys resolved by AppStylesheet. The body and success-message font sizes are fixed here
 * instead. PointConfirmationPage and the confirmation views read these values while they build and
 * style their controls.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.RewardConfirmation
{
    public static class TemplateFeatureRewardConfirmationStylesheet
    {
        public static Color FontColor {
            get {
                return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedStyleSerializer.FontColor);
            }
        }

        public static Color BackgroundColor {
            get {
                return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedStyleSerializer.BackgroundColor);
            }
        }

        public static string FontFamily {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedStyleSerializer.FontFamily);
            }
        }

        /// <summary>
        /// The stored integer is cast straight to the FontAttributes flags, so the JSON needs a
        /// valid flag value such as 0 for none, 1 for bold or 2 for italic.
        /// </summary>
        public static FontAttributes FontBold {
            get {
                return (FontAttributes)TemplateStyleSerializer.SharedStyleSerializer.FontBold;
            }
        }

        public static string BodyFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedStyleSerializer.BodyFont);
            }
        }

        /// <summary>
        /// Uses the same key as BodyFont so the family and attributes stay paired; the Detail and
        /// DeepLink font pairs work the same way.
        /// </summary>
        public static FontAttributes BodyFontAttribute {
            get {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedStyleSerializer.BodyFont);
            }
        }

        /// <summary>
        /// The serializer already holds a double, so the conversion leaves the value unchanged.
        /// </summary>
        public static double TitleFontSize {
            get{
                return Convert.ToDouble (TemplateStyleSerializer.SharedStyleSerializer.TitleFontSize);
            }
        }

        /// <summary>
        /// Fixed at 24, as is SuccessMessageFontSize, whatever the JSON resource holds.
        /// </summary>
        public static double BodyFontSize {
            get{
                return 24;
            }
        }

        public static double SuccessMessageFontSize {
            get{
                return 24;
            }
        }

        /// <summary>
        /// The integer from the JSON widens to double; RewardConfirmView uses ButtonWidth and
        /// ButtonHeight for its image size.
        /// </summary>
        public static double ButtonWidth {
            get{
                return TemplateStyleSerializer.SharedStyleSerializer.ButtonWidth;
            }
        }

        public static double ButtonHeight {
            get{
                return TemplateStyleSerializer.SharedStyleSerializer.ButtonHeight;
            }
        }

        public static string DetailList {
            get{
                return TemplateStyleSerializer.SharedStyleSerializer.DetailList;
            }
        }

        /// <summary>
        /// Normal and pressed colors for the close and deep-link buttons; the page replaces the
        /// close button's colors when deep links are present.
        /// </summary>
        public static Color CloseButtonColor {
            get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedStyleSerializer.CloseButtonColor); }
        }

        public static Color CloseButtonDepressedColor {
            get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedStyleSerializer.CloseButtonDepressedColor); }
        }

        public static string DetailTitleFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedStyleSerializer.DetailTitleFont);
            }
        }

        public static FontAttributes DetailTitleFontAttributes {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedStyleSerializer.DetailTitleFont);
            }
        }

        public static double DetailTitleFontSize {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.DetailTitleFontSize;
            }
        }

        public static string DetailContentFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedStyleSerializer.DetailContentFont);
            }
        }

        public static FontAttributes DetailContentFontAttributes {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedStyleSerializer.DetailContentFont);
            }
        }

        public static double DetailContentFontSize {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.DetailContentFontSize;
            }
        }

        public static string DeepLinkMessageFont {
            get {
                return AppStylesheet.FontFromKey (TemplateStyleSerializer.SharedStyleSerializer.DeepLinkMessageFont);
            }
        }

        /// <summary>
        /// Used both for the message label's font and for measuring the message's height on the
        /// page.
        /// </summary>
        public static double DeepLinkMessageFontSize {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.DeepLinkMessageFontSize;
            }
        }

        public static FontAttributes DeepLinkMessageFontAttributes {
            get {
                return AppStylesheet.FontAttributeFromFontKey (TemplateStyleSerializer.SharedStyleSerializer.DeepLinkMessageFont);
            }
        }

        /// <summary>
        /// Used for both the width and the height of the points badge, and that width sets the
        /// badge's font size in PrimaryPointConfirmView.
        /// </summary>
        public static int BadgeSize {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.BadgeSize;
            }
        }

        public static int BadgeOffset {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.BadgeOffset;
            }
        }

        /// <summary>
        /// Each access runs the serializer's conversion again; the page reads it once into a local
        /// and then looks up by source.
        /// </summary>
        public static Dictionary<PointConfirmationSource, List<DeepLinkAction>> DeepLinkActions {
            get {
                return TemplateStyleSerializer.SharedStyleSerializer.DeepLinkActions;
            }
        }
    }
}

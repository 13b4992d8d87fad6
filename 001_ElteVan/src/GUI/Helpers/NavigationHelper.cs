/*
 * Holds the app-wide navigation bar title style and builds bar elements from it. It creates square
 * buttons sized to fit the bar, a back button that pops the page, and title labels. The style
 * properties are read when each label is created, so changing them later does not restyle labels
 * that already exist.
 */
using System;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    public static class NavigationHelper
    {
        public static Boolean UseUpperCase
        {
            get;
            set;
        }

        public static string FontFamily
        {
            get;
            set;
        }

        public static double FontSize
        {
            get;
            set;
        }

        public static FontAttributes FontAttributes
        {
            get;
            set;
        }

        public static Xamarin.Forms.Color FontColor
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the bundled "back.png" image and the same square sizing as other bar buttons.
        /// Clicking it calls PopPage(true) on the page it was built for.
        /// </summary>
        public static NavigationButton FormattedBackButtonForNavigationManagerPage(this NavigationManagerPage navPage)
        {
            var backMenuButton = NavigationHelper.FormattedButtonForNavigationManagerPage(ImageSource.FromFile("back.png"), navPage);
            backMenuButton.ClickedHandler = () =>
            {
                navPage.PopPage(true);
            };

            return backMenuButton;
        }

        public static NavigationButton FormattedButtonForNavigationManagerPage(Xamarin.Forms.ImageSource image, NavigationManagerPage navPage)
        {
            var button = new NavigationButton(image);
            var navigationBar = navPage.GetNavigationBar();

            // The side length fits inside the bar's vertical margins. For example, a 56-unit bar
            // with 8 top and 8 bottom margin gives a 40 by 40 button.
            var buttonSize = (navPage.NavigationBarHeight - navigationBar.Margin.Top - navigationBar.Margin.Bottom);

            button.WidthRequest = buttonSize;
            button.HeightRequest = buttonSize;

            return button;
        }

        /// <summary>
        /// A null title becomes empty rather than failing. ToUpper uses the current culture when
        /// UseUpperCase is on.
        /// </summary>
        public static Label FormattedTitleForNavigationManagerPage(this string title)
        {
            if (title == null)
            {
                title = "";
            }

            if (UseUpperCase)
            {
                title = title.ToUpper();
            }

            var titleView = new CustomFontStateLabel
            {
                Text = title,
                FontFamily = NavigationHelper.FontFamily,
                FontSize = NavigationHelper.FontSize,
                FontAttributes = NavigationHelper.FontAttributes,
                StandardColor = NavigationHelper.FontColor
            };

            return titleView;
        }
    }
}

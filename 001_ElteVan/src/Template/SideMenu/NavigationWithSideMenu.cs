/*
 * NavigationWithSideMenu is the navigation manager page for the side-menu template. It pushes
 * values from TemplateSideMenuStylesheet into ActivityViewHelper and NavigationHelper settings,
 * the navigation bar, the modal canvas and the modal header with its title label. ApplyStylesheet
 * runs from the constructor, after the base page has been built around the root page. The
 * parameterless constructor uses a SideMenuHomepage as that root. Styling, modal title casing and
 * bar height all read GetStylesheet, which subclasses can override.
 */
using System;
using Autofac;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Home;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.Template.SideMenu
{
    public class NavigationWithSideMenu : HomeNavigationManagerPage
    {
        public void ApplyStylesheet()
        {
            var stylesheet = GetStylesheet();

            // These values are assigned on the ActivityViewHelper and NavigationHelper types
            // themselves, not on this instance.
            ActivityViewHelper.ActivityBackgroundColor = stylesheet.DefaultActivityOverlayColor;
            ActivityViewHelper.ActivityFontColor = stylesheet.DefaultActivityIndicator;
            ActivityViewHelper.ActivityIndicatorColor = stylesheet.DefaultActivityIndicator;

            var navBar = GetNavigationBar();
            navBar.SetDefaultBackgroundColor(stylesheet.NavigationBarColor);
            NavigationHelper.UseUpperCase = stylesheet.UpperCaseHeaderTitleText;
            NavigationHelper.FontFamily = stylesheet.NavigationBarFont;
            NavigationHelper.FontSize = stylesheet.NavigationBarFontSize;
            NavigationHelper.FontAttributes = stylesheet.NavigationBarFontAttribute;
            NavigationHelper.FontColor = stylesheet.NavigationBarFontColor;

            var modalCanvas = GetModalContent();
            modalCanvas.BackgroundColor = stylesheet.ModalBackgroundColor;

            var modalHeader = GetModalHeader();
            modalHeader.CornerRadius = stylesheet.ModalHeaderCornerRadius;
            modalHeader.HeightRequest = stylesheet.ModalHeaderHeight;
            modalHeader.BackgroundColor = stylesheet.ModalBackgroundColor;

            var headerLabel = modalHeader.GetTitleLabel();
            headerLabel.FontFamily = stylesheet.ModalHeaderFont;
            headerLabel.FontSize = stylesheet.ModalHeaderFontSize;
            headerLabel.StandardColor = stylesheet.ModalHeaderFontColor;
            headerLabel.FontAttributes = stylesheet.ModalHeaderFontAttribute;
        }

        /// <summary>
        /// ApplyStylesheet runs after the base constructor, so the navigation bar and modal parts
        /// it fetches already belong to the page built around rootPage.
        /// </summary>
        public NavigationWithSideMenu(INavigationPage rootPage, TemplateSideMenuStylesheet stylesheet) : base(rootPage)
        {
            ApplyStylesheet();
        }

        public NavigationWithSideMenu() : this(new SideMenuHomepage(), new TemplateSideMenuStylesheet())
        {
        }

        protected override string FormatModalTitle(string title)
        {
            var stylesheet = GetStylesheet();
            // With upper-casing on, "Settings" becomes "SETTINGS"; a null title stays null because
            // of the ?. operator.
            return stylesheet.UpperCaseHeaderTitleText ? title?.ToUpper() : title;
        }

        /// <summary>
        /// Returns a fresh instance on each call. Every instance reads the same shared serializer,
        /// so the values match.
        /// </summary>
        protected virtual TemplateSideMenuStylesheet GetStylesheet()
        {
            return new TemplateSideMenuStylesheet();
        }

        public override double NavigationBarHeight
        {
            get
            {
                // Resolved from the Autofac container on every read, so the current device insets
                // are used.
                var device = App.Container.Resolve<IDeviceInfo>();
                var insets = device.GetScreenInsets();
                var stylesheet = GetStylesheet();

                // For example, a stylesheet height of 44 plus a top inset of 20 gives a bar height
                // of 64.
                return stylesheet.NavigationBarHeight + insets.Top;
            }
        }
    }
}

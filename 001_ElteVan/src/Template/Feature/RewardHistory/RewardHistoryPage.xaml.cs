/*
 * Shows the reward history as a modal page that requires sign-in and hosts a RewardHistoryListView
 * defined in XAML. Each time the page appears, the list reloads from its first page. While the
 * page is shown, it listens for the list's NoRewardHistory message and fades in a centred notice
 * label when that message arrives. Hiding the page stops the listening, and the _registered flag
 * pairs PageWasShown with PageWasHidden so the subscription is added once and removed once.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using AppResources = ElteVan.Mobile.Localization.AppResources;

namespace ElteVan.Template.Feature.RewardHistory
{
    public partial class RewardHistoryPage : GeneralNavigationPage, IAuthPage
    {
        private bool _registered;

        #region construction

        public RewardHistoryPage()
        {
            InitializeComponent();
            Title = AppResources.RewardHistoryTitle;
            // The template calls CellTemplate each time it builds a cell, so every row gets a new
            // cell instance, and a subclass override changes every row.
            RewardHistoryListView.ItemTemplate = new DataTemplate(() => CellTemplate);
        }

        // Override in subclass to provide different cell implementation.
        protected virtual ViewCell CellTemplate
        {
            get { return new RewardHistoryViewCell(); }
        }

        #endregion

        #region page appearing / disappearing

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Reloading on every appearance means returning to the page fetches the history again
            // instead of keeping the pages loaded earlier.
            RewardHistoryListView.LoadFirstPage();
        }

        public override PresentationStyle PreferredPresentationStyle => PresentationStyle.Modal;
        public bool PageRequiresAuth => true;

        public override void PageWasShown()
        {
            if (!_registered)
            {
                // A null source means messages from any sender are accepted, not only those from
                // this page's list.
                MessagingCenter.Subscribe<Object>(this, Constants.NoRewardHistory, sender =>
                {
                    var label = new Label
                    {
                        Text = AppResources.NoRewardHistory.ToUpper(),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,

                        FontSize = TemplateFeatureRewardHistoryStylesheet.TitleFontSize,
                        FontFamily = TemplateFeatureRewardHistoryStylesheet.TitleFont,
                        FontAttributes = TemplateFeatureRewardHistoryStylesheet.TitleFontAttribute,
                        TextColor = TemplateFeatureRewardHistoryStylesheet.FontColor,

                        Opacity = 0
                    };

                    // A proportional position of 0.5, 0.5 with automatic size centres the label in
                    // Container. The label starts at opacity 0 so that FadeTo(1) can animate it
                    // in.
                    AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.PositionProportional);
                    AbsoluteLayout.SetLayoutBounds(label,
                        new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                    Container.Children.Add(label);

                    label.FadeTo(1);
                }, null);

                _registered = true;
            }

            base.PageWasShown();
        }

        public override void PageWasHidden()
        {
            if (_registered)
            {
                // Unsubscribing on hide keeps a hidden page from adding labels, and resetting the
                // flag lets the next PageWasShown subscribe again.
                MessagingCenter.Unsubscribe<Object>(this, Constants.NoRewardHistory);
                _registered = false;
            }

            base.PageWasHidden();
        }

        #endregion
    }
}

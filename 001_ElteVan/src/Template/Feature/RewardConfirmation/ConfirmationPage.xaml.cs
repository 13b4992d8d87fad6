/*
 * Shows a modal congratulations page that lists the rewards earned, with optional deep-link
 * messages and buttons and a close button at the bottom. A caller sets ActionRewards, and
 * optionally ConfirmationSource, before the page appears. OnAppearing, or PageWasShown from a
 * modal presenter, then builds one row per reward in FillContent and fades the content in. The
 * close button and the deep-link buttons dismiss through PresentingPage, which the presenting side
 * assigns, and the IModalPage members never refuse to present or dismiss.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;

using Autofac;

using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.RewardConfirmation
{
    public partial class PointConfirmationPage : ContentPage, IModalPage, IPageAppearing, IConfirmationScreen, IPresentationStyle
    {
        /// <summary>
        /// Set once rows have been built, so later appearances keep the existing rows; it stays
        /// false while ActionRewards is null.
        /// </summary>
        private bool _filled;

        private BadgedStateTextButton _closeButton;
        private List<ActionReward> _actionRewards;
        private PointConfirmationSource _confirmationSource;

        public PointConfirmationPage ()
        {
            InitializeComponent();
            Title = Mobile.Localization.AppResources.Congratulations;
            // Starts transparent so OnAppearing can fade it in.
            ContentContainer.Opacity = 0;

            // Reading CloseButton creates the button here, so it is the first child; any deep-link
            // content is later inserted ahead of it.
            ButtonStack.Children.Add (CloseButton);
            var padding = ButtonStack.Padding;
            var screenInsets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
            // Thickness is a struct, so it is copied, changed and assigned back. The bottom
            // padding grows to clear the device's bottom inset; for example, padding 10 with an
            // inset of 34 becomes 34.
            padding.Bottom = Math.Max(padding.Bottom, screenInsets.Bottom);
            ButtonStack.Padding = padding;
        }

        protected override void OnAppearing ()
        {
            base.OnAppearing ();
            FillContent();
            // Fades from 0 to 1 over 250 ms; on later appearances the opacity is already 1, so
            // nothing visibly changes.
            ContentContainer.FadeTo (1, 250, Easing.Linear);
        }

        /// <summary>
        /// Derived pages may override this; GetSuccessLabel and GetDetailContainer give them the
        /// named XAML elements to work with.
        /// </summary>
        protected virtual void FillContent()
        {
            if (_filled) {
                return;
            }

            // The list is cleared before the null check, so a page that appears without rewards
            // shows an empty list and tries again on its next appearance.
            DetailStackLayout.Children.Clear ();
            if (ActionRewards == null) {
                return;
            }

            _filled = true;
            for(int i=0; i<ActionRewards.Count; i++)
            {
                var actionReward = _actionRewards [i];
                IConfirmationCell cell = null;
                // The casts assume ActionType matches the object's class, and a mismatch throws
                // InvalidCastException. Rewards of any other ActionType get no row.
                if (actionReward.ActionType == ActionRewardType.Point) {
                    cell = new PrimaryPointConfirmView () {

                        ActionReward = (ActionPointReward)actionReward

                    };
                }
                else if (actionReward.ActionType == ActionRewardType.StoreItem) {
                    cell = new RewardConfirmView () {
                        ActionReward = (ActionStoreItemReward)actionReward
                    };
                }

                if (cell != null) {
                    // Only cells that are Views can go into the layout; any others are dropped.
                    var confirmRow = cell as View;
                    if (confirmRow != null) {
                        DetailStackLayout.Children.Add (confirmRow);
                    }
                }
            }
        }

        protected Label GetSuccessLabel() {
            return SuccessMessage;
        }

        protected StackLayout GetDetailContainer() {
            return DetailStackLayout;
        }

        public View ModalContent {
            get {
                return Container;
            }
        }

        public IModalPresenter PresentingPage {
            get;
            set;
        }

        /// <summary>
        /// Presentation and dismissal are always allowed.
        /// </summary>
        public bool ShouldPresent(IModalPresenter presenter) {
            return true;
        }

        public async Task<bool> ShouldDismiss(IModalPresenter presenter) {
            return true;
        }

        public bool ShowCloseButton {
            get {
                return true;
            }
        }

        public void PageWillBeShown() {}

        /// <summary>
        /// Goes through the same path as a platform appearance, so the content is filled and faded
        /// in when a modal presenter shows the page.
        /// </summary>
        public void PageWasShown() {
            OnAppearing();
        }

        public void PageWillBeHidden() {}

        public void PageWasHidden() {}

        /// <summary>
        /// Created on first access and reused after that; tapping it dismisses the page only when a
        /// presenter is set.
        /// </summary>
        protected BadgedStateTextButton CloseButton {
            get {
                if (_closeButton == null) {
                    _closeButton = new BadgedStateTextButton () {
                        StandardBackgroundColor = TemplateFeatureRewardConfirmationStylesheet.CloseButtonColor,
                        DepressedBackgroundColor = TemplateFeatureRewardConfirmationStylesheet.CloseButtonDepressedColor,
                        Text = Mobile.Localization.AppResources.Close,
                        WidthRequest = 200
                    };
                    _closeButton.ClickedHandler = () => {
                        if (PresentingPage != null) {
                            PresentingPage.DismissModalPage ();
                        }
                    };
                }

                return _closeButton;
            }
        }

        public List<ActionReward> ActionRewards {
            get {
                return _actionRewards;
            }
            set {
                _actionRewards = value;
            }
        }

        /// <summary>
        /// For a source that has deep-link actions, the close button is recolored and each action
        /// inserts an optional message label and a button ahead of the close button, in order.
        /// Example: two actions where only the first has a message give message, button, button,
        /// close.
        /// </summary>
        public PointConfirmationSource ConfirmationSource {
            get { return _confirmationSource; }
            set {
                _confirmationSource = value;

                var deepActions = TemplateFeatureRewardConfirmationStylesheet.DeepLinkActions;
                if (deepActions.ContainsKey (_confirmationSource)) {
                    CloseButton.StandardBackgroundColor = AppStylesheet.ColorFromKey (Domain.Constants.DisableCancelColor);
                    CloseButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (CloseButton.StandardBackgroundColor);
                    var i = 0;
                    foreach (var deepAction in deepActions[value]) {

                        if (!string.IsNullOrEmpty (deepAction.Message)) {
                            // The height is measured at the screen width less the button stack's
                            // side padding, so the label asks for enough room for its wrapped
                            // text.
                            var windowWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;
                            var windowMessageSize = App.Container.Resolve<ITextMeasurement>().MeasureTextSize(deepAction.Message, 
                                                                                                              windowWidth - ButtonStack.Padding.Left - ButtonStack.Padding.Right, 
                                                                                                              TemplateFeatureRewardConfirmationStylesheet.DeepLinkMessageFontSize, 
                                                                                                              TemplateFeatureRewardConfirmationStylesheet.DeepLinkMessageFont);
                            var messageLabel = new Label () {
                                    FontFamily = TemplateFeatureRewardConfirmationStylesheet.DeepLinkMessageFont,
                                    FontAttributes = TemplateFeatureRewardConfirmationStylesheet.DeepLinkMessageFontAttributes,
                                    FontSize = TemplateFeatureRewardConfirmationStylesheet.DeepLinkMessageFontSize,
                                    TextColor = TemplateFeatureRewardConfirmationStylesheet.FontColor,
                                    HeightRequest = windowMessageSize.Height,
                                    Text = deepAction.Message,
                                    HorizontalTextAlignment = TextAlignment.Center
                            };

                            ButtonStack.Children.Insert (i, messageLabel);
                            i++;
                        }

                        var button = new BadgedStateTextButton () {
                            StandardBackgroundColor = TemplateFeatureRewardConfirmationStylesheet.CloseButtonColor,
                            DepressedBackgroundColor = TemplateFeatureRewardConfirmationStylesheet.CloseButtonDepressedColor,
                            Text = deepAction.Display,
                            WidthRequest = 200,
                            ClickedHandler = () => {
                                if (PresentingPage != null) {
                                    // The deep link is handled in the dismissal callback, once the
                                    // modal has closed.
                                    PresentingPage.DismissModalPage (() => {
                                        UrlHelper.HandleDeepLink (deepAction.DeepLink);
                                    });
                                }
                            }
                        };
                        ButtonStack.Children.Insert (i, button);
                        i++;
                    }
                }
            }
        }

        public PresentationStyle PreferredPresentationStyle {
            get { return PresentationStyle.Modal; }
        }
    }
}

/*
 * A modal page that claims a reward for the offer identifier given by push navigation, then shows
 * the resulting redemption code, barcode image, reward name, terms and expiry. When the page is
 * shown, OnAppearing loads the user's account for the current business. An unverified account or
 * an incomplete profile closes the modal and leads to verification or profile editing; otherwise
 * ClaimReward runs. ClaimReward hides the content behind the activity view, calls the claim
 * service and fills the labels on the main thread. When the server time is known, a progress bar
 * shrinks over the code's lifetime, and the code is then swapped for a refresh button that claims
 * again. UserOfferID must be set through Navigate before the page is shown.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.Template.Feature.Redeem
{
    public partial class RedeemPage : IPresentationStyle, IModalPage, IPageAppearing, IRedeemScreen, IPushNavigationActionPage, IDrilldown
    {
        /// <summary>
        /// Name shared by the commit in ClaimReward and by the aborts in the progress callback and
        /// PageWillBeHidden; all three must use the same name to reach the same animation.
        /// </summary>
        const string ProgressAnimation = "progress-animation";
        /// <summary>
        /// Activity overlay placed in AbsoluteLayout by the constructor and reused by ClaimReward,
        /// which shows it during a claim and dismisses it once the code is filled in.
        /// </summary>
        ActivityView ApiActivity { get; set; }

        public RedeemPage ()
        {
            InitializeComponent ();
            
            Title = Mobile.Localization.AppResources.RedemptionCode;

            ApiActivity = new ActivityView().FormatActivityView();

            RedemptionCode.Label.FontFamily = TemplateFeatureRedeemStylesheet.RedemptionCodeFont;
            RedemptionCode.Label.FontAttributes = TemplateFeatureRedeemStylesheet.RedemptionCodeFontAttribute;
            RedemptionCode.Label.TextColor = TemplateFeatureRedeemStylesheet.FontColor;
            RedemptionCode.WidthReduction = 40;

            RewardName.FontAttributes = TemplateFeatureRedeemStylesheet.RedemptionRewardNameFontAttribute;

			TermsLabel.FontAttributes = TemplateFeatureRedeemStylesheet.RedemptionTextFontAttribute;

            ExpirationLabel.FontAttributes = TemplateFeatureRedeemStylesheet.RedemptionExpirationFontAttribute;


			RefreshButton.GetBackingView().StrokeWidth = 1;
			// The outline keeps the font color's RGB and multiplies its alpha by 0.25, so a fully
			// opaque font color gives a stroke at alpha 0.25.
			RefreshButton.GetBackingView().StrokeColor = TemplateFeatureRedeemStylesheet.FontColor.MultiplyAlpha(0.25);

			RefreshButtonLabel.FontSize = AppStylesheet.ButtonFontSize * 2;

			// Refresh runs the whole claim again, which asks the service for a new code; the
			// button is only re-enabled by the finish of the previous code's timer.
			RefreshButton.ClickedHandler =()=> {
				ClaimReward();
			};

			// Content starts invisible and is faded in only after a successful claim, so a failed
			// claim never shows empty labels.
			ScrollView.Opacity = 0;

			CloseButton.ClickedHandler = () => 
            {
                if (PresentingPage != null)
                {
                    PresentingPage.DismissModalPage();
                }
            };

            //Resolve the system bottom inset...
            Thickness screenInsets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
            // Bottom padding can only grow here: padding 10 with an inset of 34 becomes 34, while
            // padding 40 with an inset of 34 stays 40. Thickness is a struct, so it is copied,
            // changed and assigned back.
            if (screenInsets.Bottom > ScrollView.Padding.Bottom)
            {
                var scrollViewPadding = ScrollView.Padding;
                scrollViewPadding.Bottom = screenInsets.Bottom;

                ScrollView.Padding = scrollViewPadding;
            }

            // The activity view covers the hidden content from construction until a claim
            // completes.
            ApiActivity.PresentActivityViewInAbsoluteLayout(AbsoluteLayout);
        }

        /// <summary>
        /// Also called from PageWasShown. It returns at once while UserOfferID is null. It then
        /// checks the account before claiming, so a claim is only made for a verified account with
        /// a complete profile.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            //We're not setup to handle everything yet. Return...
            if (UserOfferID == null)
                return;
            
            // Turns the image about its vertical axis, with RotationY going from 360 down to 0 as
            // time goes from 0 to 1. It is committed only once both account checks pass.
            var animation = new Animation(time =>
            {
                image.RotationY =  (1-time) * 360;
            }, 0, 1);

            var userService = App.Container.Resolve<IUserAccountServiceV2>();
            // Service callbacks are handled through BeginInvokeOnMainThread before any page or
            // label is touched.
            App.GetCurrentBusiness((businessDetail) =>
            {
                userService.GetUserAccount(businessDetail.ID, (userResponse) => 
                {
                    Device.BeginInvokeOnMainThread(() => 
                    {
                        if (userResponse.Code == DomainResponseCode.Success)
                        {
                           // Verification is checked before profile completeness, so an account
                           // that is both unverified and incomplete sees only the verification
                           // alert.
                           if (!userResponse.Payload.IsAccountVerified)
                           {
                                if (PresentingPage != null)
                                {
                                    // The alert is shown in the dismissal callback, after the
                                    // modal has closed.
                                    PresentingPage.DismissModalPage(async () =>
                                    {
                                        App.Container.Resolve<IAccountVerification>().ShowVerificationAlert(userResponse.Payload);
                                    });	
                                }                                              
                           }
                           else if (!userResponse.Payload.IsProfileComplete)
                           {
                                if (PresentingPage != null)
                                {
                                    PresentingPage.DismissModalPage(async () => 
                                    {
                                        AlertResult result = await AppAlerts.ShowProfileCompletion();

                                        // Any result other than Cancel opens EditProfilePage
                                        // modally from the same presenter; if the factory's result
                                        // is not an IModalPage, nothing opens.
                                        if (result != AlertResult.Cancel)
                                        {
                                            var targetPage = ViewFactory.GetViewWithType("EditProfilePage") as IModalPage;

                                            if (targetPage != null)
                                            {
                                                PresentingPage.PresentModalPage(targetPage);
                                            }
                                        }
                                    });									
								}
                           }
                           else
                           {
                                // The repeat callback always returns true, so the 5000 ms spin
                                // loops until PageWillBeHidden aborts the "image" animation.
                                animation.Commit(image, "image", rate: 720, length: 5000, repeat: () =>
                                {
                                    return true;
                                });

                                ClaimReward();
                            }
                        }
                        else if (PresentingPage != null)
                        {
                            // A failure code closes the page, then broadcasts the response on
                            // APIError.
                            PresentingPage.DismissModalPage(()=> MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, userResponse));
                        }
                    });
                }, 
                (userException) => 
                {
                    // Exceptions from the account lookup are only broadcast; this path does not
                    // dismiss the page.
                    MessagingCenter.Send<object, Exception>(this, Constants.APIException, userException);
                });
            });
        }

        void ClaimReward()
        {
            this.ApiActivity.PresentActivityViewInAbsoluteLayout(this.AbsoluteLayout, async () =>
            {
                // The content fades out before the claim, so a refreshed claim does not show the
                // old code while waiting.
                await ScrollView.FadeTo(0,250);

                var programService = App.Container.Resolve<IProgramMemberActivityService>();
                App.GetCurrentBusiness((businessDetail) =>
                {
                    // Expects the current business to have at least one program and claims against
                    // the first.
                    programService.ClaimReward(businessDetail.ID, businessDetail.Programs[0].ID, UserOfferID, (claimResponse) =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (claimResponse.IsSuccessful)
                            {
                                RedemptionCode.Label.Text = claimResponse.Payload.ClaimedOffer.Code;

                                // A new WebImage is added on each successful claim; the timer's
                                // finish clears BarcodeContainer, so refreshed claims do not stack
                                // images.
                                var imageHolder = new WebImage{ Margin = new Thickness(20,0) };
                                BarcodeContainer.Children.Add(imageHolder, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

                                imageHolder.Source = ImageSource.FromUri((claimResponse.Payload.ClaimedOffer.CodeImageUri));

                                RewardName.Text = claimResponse.Payload.ClaimedOffer.Name;

                                bool hasTerms;
                                TermsLabel.Text = Domain.Helpers.OfferHelper.DescriptionWithTerms(claimResponse.Payload.ClaimedOffer, out hasTerms);

                                if (claimResponse.Payload.ClaimedOffer.RedemptionEndDate.HasValue)
                                {
                                    var redemptionEndDate = claimResponse.Payload.ClaimedOffer.RedemptionEndDate.Value.ConvertUTCToLocalDateTime();
                                    var redemptionEndDateString = redemptionEndDate.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                                    // Spaces are removed from the short time, so "3:45 PM" becomes
                                    // "3:45PM".
                                    var redemptionEndTimeString = redemptionEndDate.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern).Replace(" ", "");

                                    ExpirationLabel.Text = string.Format("{0}: {1} {2}",
                                                                                     Mobile.Localization.AppResources.Expires,
                                                                                     redemptionEndDateString,
                                                                                     redemptionEndTimeString);
                                }
                                else
                                {
                                    ExpirationLabel.Text = null;
                                }

                                // The refresh button is disabled and invisible while a live code
                                // is shown.
                                this.RefreshButton.Enabled = false;
                                this.RefreshButton.Opacity = 0;

                                this.CodeStack.Opacity = 1.0;

                                var progressHeight = TemplateFeatureRedeemStylesheet.ProgressBarHeight;
                                var screenWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;

                                // The progress bar starts at the full scaled screen width.
                                AbsoluteLayout.SetLayoutBounds(this.ProgressBar, new Rectangle(0, 0, screenWidth, progressHeight));

                                // A ServerDateTime of DateTime.MinValue means no lifetime can be
                                // computed, so the bar is hidden and no expiry timer runs.
                                if (claimResponse.Payload.ClaimedOffer.ServerDateTime != DateTime.MinValue)
                                {
                                    // Lifetime is a difference of two server times, so the device
                                    // clock's offset does not matter: an expiry five minutes after
                                    // the server time gives 300 seconds.
                                    var secondsToLive = claimResponse.Payload.ClaimedOffer.CodeExpirationDateTime.Subtract(claimResponse.Payload.ClaimedOffer.ServerDateTime).TotalSeconds;

                                    DateTime startTime = DateTime.UtcNow;
                                    new Animation(progress => 
                                    {
                                        // Progress comes from elapsed wall time rather than the
                                        // animation's own value, and is capped at 1. For example,
                                        // 75 s into a 300 s lifetime gives 0.25 and a bar at 0.75
                                        // of the screen width.
                                        progress = Math.Min(DateTime.UtcNow.Subtract(startTime).TotalSeconds / secondsToLive, 1);

                                        AbsoluteLayout.SetLayoutBounds(this.ProgressBar, new Rectangle(0, 0, (1 - progress) * screenWidth, progressHeight));
                                        if (progress == 1)
                                        {
                                            this.AbortAnimation(ProgressAnimation);
                                        }
                                    })
                                    .Commit(this, ProgressAnimation, 
                                            rate: 1000, 
                                            length: (uint)(secondsToLive * 1000), 
                                            easing: Easing.Linear, 
                                            finished: (progress, complete) =>
                                    {
                                        // When the timer ends, refresh is enabled, the code fades
                                        // out, the button fades in and the barcode image is
                                        // removed.
                                        Device.BeginInvokeOnMainThread(async () => 
                                        {
                                            this.RefreshButton.Enabled = true;
                                            await this.CodeStack.FadeTo(0);
                                            await this.RefreshButton.FadeTo(1);
                                            BarcodeContainer.Children.Clear();
                                        });
                                    });
                                }
                                else
                                {
                                    this.ProgressBar.IsVisible = false;
                                }

                                // The content fades in only after the activity view is gone.
                                this.ApiActivity.DismissActivityView(()=> this.ScrollView.FadeTo(1, 250, Easing.Linear));
                                // A successful claim broadcasts OfferRefresh with the claimed
                                // identifier; the failure path sends null instead.
                                MessagingCenter.Send<object, string>(this, Constants.OfferRefresh, UserOfferID);
                            }
                            else
                            {
                                MessagingCenter.Send<object, string>(this, Constants.OfferRefresh, null);
                                PresentingPage.DismissModalPage(()=> MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, claimResponse));
                            }
                        });
                    },
                    (claimException) =>
                    {
                        Device.BeginInvokeOnMainThread(()=>
                        {
                            // For exceptions the error alert shows after the page closes, and the
                            // exception is also broadcast on APIError's companion channel
                            // APIException.
                            PresentingPage.DismissModalPage(()=> App.AlertPresenter.DisplayAlert(Mobile.Localization.AppResources.ErrorTitle, claimException.Message, Mobile.Localization.AppResources.Ok));
                        });
                        MessagingCenter.Send<object, Exception>(this, Constants.APIException, claimException);
                    });
                });
            });
        }

        #region IPPresent members

        /// <summary>
        /// The page is always presented modally with AbsoluteLayout as its content, and it accepts
        /// every present and dismiss request.
        /// </summary>
        public PresentationStyle PreferredPresentationStyle 
        { 
            get { return PresentationStyle.Modal;  }
        }

        public View ModalContent
        {
            get { return AbsoluteLayout; }
        }

        /// <summary>
        /// Set by the presenter; every dismissal in this page goes through it.
        /// </summary>
        public IModalPresenter PresentingPage { get; set; }

        public bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        #endregion

        #region IPDismiss members

        public Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            return Task.FromResult(true);
        }

        public bool ShowCloseButton
        {
            get { return true; }
        }

        #endregion

        #region IPageAppearing members

		public void PageWillBeShown()
		{
		}

		public void PageWasShown()
		{
			// The claim flow starts each time the page is shown, and the app going to sleep closes
			// the modal.
			OnAppearing();
			MessagingCenter.Subscribe<object>(this, Constants.AppWentToSleep, (sender) => PresentingPage.DismissModalPage());
		}

		public void PageWillBeHidden()
		{
			// Stops both the spinning image and the expiry timer.
			image.AbortAnimation("image");
			if (this.AnimationIsRunning(ProgressAnimation))
			{
				this.AbortAnimation(ProgressAnimation);
			}
		}

		public void PageWasHidden()
		{
			OnDisappearing();
			// Removes the subscription added in PageWasShown, so the sleep handler does not stay
			// attached while the page is hidden.
			MessagingCenter.Unsubscribe<object>(this, Constants.AppWentToSleep);
		}

        #endregion

        #region IRedeemScreen members

        public string UserOfferID { get; set; }

        #endregion

        #region IPushableScreen members

        /// <summary>
        /// Navigate only stores the identifier; it must run before the page is shown, since
        /// OnAppearing does nothing while UserOfferID is null.
        /// </summary>
        public void Navigate(Domain.DTO.Business.V2.PushNavigationAction navMessage)
        {
            UserOfferID = navMessage.Identifier;
        }

        #endregion
	}
}

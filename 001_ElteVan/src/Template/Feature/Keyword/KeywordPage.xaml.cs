/*
 * A modal page that requires sign-in, where the user types a keyword and submits it for points.
 * The Done button, the keyboard's Completed event and Submit form one path: the entry is
 * unfocused, an activity view covers Container, the current business is fetched, and GetPoints is
 * called with the keyword. On success the modal is dismissed; if rewards came back a point
 * confirmation page is presented, and any server message is then shown. On failure the error is
 * broadcast and an alert offers Cancel or Try Again. The presenter must set PresentingPage before
 * a submit succeeds.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Mobile.Localization;


namespace ElteVan.Template.Feature.Keyword
{
    public partial class KeywordPage : ContentPage, IModalPage, IPageAppearing, IPresentationStyle, IAuthPage
    {
        public KeywordPage()
        {
            InitializeComponent();

            Title = AppResources.Keyword;

            StackLayout.Spacing = 10;

            KeywordEntry.IgnoreButton = true;
            KeywordEntry.GetEntry().TextAlignment = TextAlignment.Center;
			KeywordEntry.HeightRequest = AppStylesheet.ButtonHeight * 2;

			KeywordEntry.FormatView(
                backgroundColor: TemplateFeatureKeywordStylesheet.FormValueBackgroundColor,
                backgroundErrorColor: TemplateFeatureKeywordStylesheet.FormValueErrorColor,
                textColor: TemplateFeatureKeywordStylesheet.FormTextColor,
                fontFamily: TemplateFeatureKeywordStylesheet.FormValueFont,
                fontAttributes: TemplateFeatureKeywordStylesheet.FormValueFontAttribute.ToString(),
                fontSize: TemplateFeatureKeywordStylesheet.FormValueFontSize
			);

            KeywordEntry.GetEntry().Placeholder = AppResources.KeywordPlaceholder;
            KeywordEntry.GetEntry().Keyboard = Keyboard.Create(KeyboardFlags.None);
            // Pressing return on the keyboard reuses the Done button's handler, so it unfocuses
            // the entry and submits exactly as a tap would.
            KeywordEntry.GetEntry().Completed += (sender, e) =>
			{
				App.LoggerService.WriteMessage("COMPLETED!");
				if(SubmitButton.ClickedHandler != null)
				{
					SubmitButton.ClickedHandler();
				}
			};

			SubmitButtonLabel.Text = AppResources.Done;
            SubmitButton.ClickedHandler = () =>
            {
                KeywordEntry.UnfocusField();
                Submit(null, null);
            };

			CancelButtonLabel.Text = AppResources.Cancel;
            // Cancel dismisses the modal only when a presenter is attached; otherwise it just
            // drops focus from the entry.
            CancelButton.ClickedHandler = () =>
            {
				KeywordEntry.UnfocusField();

                if (PresentingPage != null)
                {
                    PresentingPage.DismissModalPage();
                }
            };
        }

        public static readonly string TrackingCategory = "KeywordPage";

		/// <summary>
		/// sender and args are not read; the Done handler passes null for both.
		/// </summary>
		public void Submit(object sender, EventArgs args)
		{
			// Only a null value skips the request; any other string, including an empty one, is
			// sent.
			if (KeywordEntry.GetValue() != null)
			{
                string keyword = KeywordEntry.GetValue();
                var programService = App.Container.Resolve<IProgramMemberActivityService>();
                var activityView = new ActivityView().FormatActivityView();

                // Shared failure handler for non-success responses and exceptions. It dispatches
                // to the main thread itself because the exception callback is not already there.
                // The alert text is a DomainResponse's Message, and stays null when the error is
                // an exception.
                Action<object> keywordError = (error) =>
				{
					Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
					{
                        activityView.DismissActivityView(null);
						string errorMessage = null;
						DomainResponse domainResponse = error as DomainResponse;
						if (domainResponse != null)
						{
							errorMessage = domainResponse.Message;
						}

						AlertResult alertResult = await App.AlertPresenter.DisplayAlert(AppResources.KeywordUnsuccessfulTitle, errorMessage, AppResources.Cancel, AppResources.TryAgain);
						// Try Again leaves the page open with the entered keyword untouched, so
						// the user can edit it and resubmit.
						if (alertResult == AlertResult.Cancel)
						{
							//Dismiss this screen on cancel
							if (PresentingPage != null)
							{
								PresentingPage.DismissModalPage();
							}
						}
					});
				};

				// The request starts only from the activity view's presentation callback, so the
				// activity view is over Container before any service call begins.
				activityView.PresentActivityViewInAbsoluteLayout(Container, () =>
				{
					App.GetCurrentBusiness((businessDetail) =>
					{
                        // Points are requested for the first program of the current business, with
                        // the keyword tagged as a typed text code.
                        programService.GetPoints(businessDetail.ID, businessDetail.Programs[0].ID, keyword, CodeType.Keyword, CodeSource.Text, (getPointsResponse) =>
						{
							Device.BeginInvokeOnMainThread(() =>
							{
								if (getPointsResponse.Code == DomainResponseCode.Success)
								{
									// The tracking event, confirmation page and message alert all
									// run from the dismissal callback, only after this modal has
									// been dismissed.
									PresentingPage.DismissModalPage(async () =>
									{
										App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.KeywordEntered, "Success", 0);

										//Display confirmation
										if (getPointsResponse.Payload.Item2 != null && getPointsResponse.Payload.Item2.Count > 0)
										{
											// The confirmation page is created by name and is
											// shown only if it implements both IModalPage and
											// IConfirmationScreen; Item2 holds the rewards it
											// lists.
											IModalPage modalPage = ViewFactory.GetViewWithType("PointConfirmationPage") as IModalPage;
											if (modalPage != null)
											{
												IConfirmationScreen confirmationScreen = modalPage as IConfirmationScreen;
												if (confirmationScreen != null)
												{
													confirmationScreen.ActionRewards = getPointsResponse.Payload.Item2;
													confirmationScreen.ConfirmationSource = PointConfirmationSource.Keyword;
                            PresentingPage.PresentModalPage(modalPage);
												}
											}
										}

										// Item1 carries an optional server message, shown after
										// the confirmation page has been requested.
										if (!String.IsNullOrEmpty(getPointsResponse.Payload.Item1))
										{
											await App.AlertPresenter.DisplayAlert(AppResources.KeywordReceived, getPointsResponse.Payload.Item1, AppResources.Ok, null);
										}
									});

								}
								else
								{
									// Every failure response is broadcast first; a 401 stops
									// there, with no tracking event or alert from this page.
									MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, getPointsResponse);

									if (getPointsResponse.ErrorCode != 401)
									{
										App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.KeywordEntered, "Fail", getPointsResponse.ErrorCode);
										keywordError(getPointsResponse);
									}
								}
							});
                        }, (getPointsException) =>
							{
								// Exceptions are broadcast and alerted but, unlike failure
								// responses, are not recorded with the tracker.
								MessagingCenter.Send<object, Exception>(this, Constants.APIException, getPointsException);

								keywordError(getPointsException);
							});
                    });
				});
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// iOS focuses through the entry's Helper while Android calls Focus directly, so the
			// entry takes focus on each appearance.
			Device.OnPlatform(iOS: () =>
			{
                KeywordEntry.GetEntry().Helper.Focused();
			},
			Android: () =>
			{
                KeywordEntry.GetEntry().Focus();
			});
		}

        #region IPageAppearing

        public void PageWillBeShown()
        {

        }

        public void PageWasShown()
        {
            // The presenter's shown notification reruns OnAppearing, so focus is set again each
            // time the modal is shown.
            OnAppearing();
        }

        public void PageWillBeHidden()
        {
            KeywordEntry.UnfocusField();
        }

        public void PageWasHidden()
        {

        }

        #endregion

        #region IModalPage

        public View ModalContent
        {
            // The same Container also hosts the activity view during submission.
            get { return Container; }
        }

        public IModalPresenter PresentingPage { get; set; }

        public bool ShouldPresent(IModalPresenter presenter)
        {
            return true;
        }

        public Task<bool> ShouldDismiss(IModalPresenter presenter)
        {
            return Task.FromResult(true);
        }

        public bool ShowCloseButton
        {
            get { return true; }
        }

        #endregion

        #region IPresentationStyle

        public PresentationStyle PreferredPresentationStyle
        {
            get { return PresentationStyle.Modal; }
        }

        #endregion

        #region IAuthPage

        public bool PageRequiresAuth 
        {
            get { return true; }
        }

        #endregion
    }
}

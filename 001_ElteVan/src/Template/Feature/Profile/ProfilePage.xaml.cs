/*
 * Drives a modal form for signing up and editing a profile. When the page appears, Load and
 * LayoutFields rebuild the email, password and per-profile-field entry views from the bound
 * UserAccount, and the submit button sends that account through SubmitProfile to the user account
 * service. Server responses lead to one of three outcomes: success (store the logged-in flag,
 * dismiss, call FinishedSuccessfulAccountSubmission), inline validation errors, or alerts chosen
 * by error code, one of which retries signup through a Facebook or Google login. The modal
 * presenter asks ShouldDismiss before closing; it may offer to save or block on invalid fields.
 * PageWasHidden then decides whether to show the login page, using the email and claim captured
 * during submission.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Login;
using ElteVan.GUI.Models;
using ElteVan.GUI.Profile.FormViews;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Autofac;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain;

namespace ElteVan.Template.Feature.Profile
{
	public partial class ProfilePage : ContentPage, IPresentationStyle, IModalPage, IPageAppearing, IProfilePage
	{
		/// <summary>
		/// Busy overlay shared by the whole page: the constructor shows it, LayoutFields dismisses
		/// it once the fields are built, and SubmitProfile shows it again around the service calls.
		/// </summary>
		protected ActivityView ApiActivityView { get; set; }
		/// <summary>
		/// Backing field for UserAccount; LayoutFields and Load read it to decide whether any
		/// fields are built at all.
		/// </summary>
		private UserAccount _userAccount;
		/// <summary>
		/// Cached result of the container lookup done on first access of PersistEnvironmentService.
		/// </summary>
		private IPersistEnvironmentService _persistEnvironmentService;
		/// <summary>
		/// Guards ShouldDismiss against running its validation prompt twice; it stays true after
		/// the sign-out choice so the next dismissal request passes straight through.
		/// </summary>
		private bool isDismissingPage;

	    /// <summary>
	    /// Use this to determine if fields should be validated immediately on load.
	    /// </summary>
	    /// <remarks>
	    /// If your designation is set to require personal information fields,
	    /// they will be invalid when initially loaded for the first time.
	    /// This is a handy way to suppress that messaging.
	    /// </remarks>
	    protected bool ShouldPerformInitialFieldValidation { get; set; }
        /// <summary>
        /// When false, ShouldDismiss returns true at once and never prompts about unsaved changes
        /// or invalid fields; it is false from the constructor and reset to false after a
        /// successful save.
        /// </summary>
        protected bool ShouldCheckForChanges { get; set; }
	    /// <summary>
	    /// Read by PageWasHidden: only while true can hiding the page lead to the login page being
	    /// presented. A successful save or declining to save in ShouldDismiss turns it off.
	    /// </summary>
	    protected bool CheckToShowLogin { get; set; }
        protected bool ShareClaimWithLogin { get; set; }
        /// <summary>
        /// When true, a successful save shows the link-account confirmation after the modal is
        /// dismissed.
        /// </summary>
        protected bool _receivedClaim { get; set; }
	    /// <summary>
	    /// Set only in the error code 100 branch when the user accepts the existing account;
	    /// PageWasHidden passes it to the login page as the "email" parameter.
	    /// </summary>
	    private string _emailForLogin { get; set; }
	    /// <summary>
	    /// Filled in the same branch, and only when the account holds exactly one claim;
	    /// PageWasHidden then asks the login page to link that claim.
	    /// </summary>
	    private Claim _claimForLogin { get; set; }

        /// <summary>
        /// When false, LayoutFields clears the IsRequired flag on every profile field definition it
        /// lays out.
        /// </summary>
        protected bool ShowRequiredIndicator { get; set; }

		/// <summary>
		/// Setting the account also picks the submit caption: an empty or null ID means a new
		/// account, so "Sign Up", any other ID gives "Save"; assigning null leaves the caption as
		/// it was.
		/// </summary>
		public UserAccount UserAccount
		{
			get { return _userAccount;	}
			set
			{
				_userAccount = value;
				if (_userAccount != null)
				{
					if (string.IsNullOrEmpty(_userAccount.ID))
					{
						SubmitButtonLabel.Text = AppResources.SignUp;
					}
					else
					{
						SubmitButtonLabel.Text = AppResources.Save;
					}
				}
			}
		}

		/// <summary>
		/// Resolved from the container on first use and cached; the environment buttons write their
		/// flags through it.
		/// </summary>
		public IPersistEnvironmentService PersistEnvironmentService
		{
			get
			{
				if (_persistEnvironmentService == null)
				{
					_persistEnvironmentService = App.Container.Resolve<IPersistEnvironmentService>();
				}
				return _persistEnvironmentService;
			}
		}


		/// <summary>
		/// Configures styling and default flags only; no fields exist until a UserAccount is
		/// assigned and the page appears.
		/// </summary>
		public ProfilePage()
		{
			InitializeComponent();
	        ShowRequiredIndicator = false;

			// Sets the localized email-required and password-mismatch messages on UserAccount
			// before any account is bound.
			UserAccount.EmailRequired = AppResources.EmailRequired;
			UserAccount.PasswordMismatch = AppResources.PasswordsDontMatch;
	        ShouldPerformInitialFieldValidation = false;
            ShouldCheckForChanges = false;
	        CheckToShowLogin = true;

            Title = AppResources.CreateAnAccount;
            SubmitButtonLabel.Text = AppResources.SignUp;

            // Submit button
			SubmitButtonLabel.FontSize = AppStylesheet.ButtonFontSize;
			SubmitButtonLabel.FontFamily = AppStylesheet.ButtonFont;
			SubmitButtonLabel.FontAttributes = AppStylesheet.ButtonFontAttribute;
			SubmitButtonLabel.StandardColor = AppStylesheet.ButtonFontColor;
			SubmitButtonLabel.DepressedColor = AppStylesheet.ButtonFontColor;

			SubmitButton.HeightRequest = AppStylesheet.ButtonHeight;
			SubmitButton.StandardBackgroundColor = TemplateFeatureProfileStylesheet.ButtonColor;
			// The pressed background is derived from the normal background, so changing
			// ButtonColor changes both states.
			SubmitButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(SubmitButton.StandardBackgroundColor);
			SubmitButton.ClickedHandler = () =>
			{
				SubmitProfile();
			};

			// The form starts invisible and LayoutFields fades it in after the busy overlay is
			// dismissed.
			ScrollView.Opacity = 0;

	        TermsButtonLabel.FontFamily = TemplateFeatureProfileStylesheet.TermsOfUseFont;
	        TermsButtonLabel.FontAttributes = TemplateFeatureProfileStylesheet.TermsOfUseFontAttribute;
            TermsButtonLabel.FontSize = TemplateFeatureProfileStylesheet.TermsOfUseFontSize;
            TermsButtonLabel.TextColor = TemplateFeatureProfileStylesheet.TermsOfUseFontColor;
	        TermsButton.ClickedHandler = () =>
	        {
	            Device.OpenUri(ApiUrls.Terms());
	        };


	        // The overlay is shown right away with no completion action, so the page looks busy
	        // until LayoutFields finishes.
	        ApiActivityView = ActivityViewHelper.FormatActivityView(new ActivityView());
	        ApiActivityView.PresentActivityViewInAbsoluteLayout(AbsoluteLayout, null);


			// These are static settings on each entry view type, so they reach every instance
			// created later, including the lazily built email and password views.
			TextEntryView.UseUpperCaseText = TemplateFeatureProfileStylesheet.UseUpperCase;
			DateEntryView.UseUpperCaseText = TemplateFeatureProfileStylesheet.UseUpperCase;
			PickerEntryView.UseUpperCaseText = TemplateFeatureProfileStylesheet.UseUpperCase;
			RadioEntryView.UseUpperCaseText = TemplateFeatureProfileStylesheet.UseUpperCase;
			RadioEntryView.SelectedButtonColor = TemplateFeatureProfileStylesheet.ButtonColor;
			RadioEntryView.SelectedTextColor = TemplateFeatureProfileStylesheet.SelectedButtonTextColor;
			RadioEntryView.UnselectedTextColor = TemplateFeatureProfileStylesheet.UnselectedButtonTextColor;
		}

		/// <summary>
		/// Gives subclasses access to the root layout from the XAML.
		/// </summary>
		protected AbsoluteLayout GetAbsoluteLayoutContainer()
		{
			return AbsoluteLayout;
		}

		protected Label GetSubmitButtonLabel()
		{
			return SubmitButtonLabel;
		}

		/// <summary>
		/// Rebuilds both field stacks from scratch on every call, so it runs again each time the
		/// page appears. The email view always goes in; password views only for accounts that are
		/// not auth-claim-only; then one entry view per profile field, chosen by field type. It
		/// ends by dismissing the overlay and fading in the form.
		/// </summary>
		protected void LayoutFields()
		{
			// Temporarily clear each field BindingContext to suppress nasty error spam.
			foreach (View view in UserAccountFields.Children)
			{
				// Detaching the old views from the model before removing them stops their bindings
				// from reacting while the stacks are emptied.
				view.BindingContext = null;
			}

			foreach (View view in UserProfileFields.Children)
			{
				view.BindingContext = null;
			}

			UserAccountFields.Children.Clear();
			UserProfileFields.Children.Clear();

			if (_userAccount != null)
			{
				UserAccountFields.Children.Add(EmailEntryView);
				EmailEntryView.BindingContext = _userAccount;

                // Auth-claim-only accounts get no password or confirmation fields at all.
                if (!_userAccount.IsAuthClaimOnly)
				{
				    // The complexity hint is only shown when the account supplies a non-empty
				    // message; a null or empty message adds no label.
				    if (_userAccount.PasswordComplexityMessage != null && _userAccount.PasswordComplexityMessage.Length > 0)
				    {
				        TextPassRequirementLabel.Text = _userAccount.PasswordComplexityMessage;
				        UserAccountFields.Children.Add(TextPassRequirementLabel);
				    }
				    UserAccountFields.Children.Add(PrimaryPasswordEntryView);
                    PrimaryPasswordEntryView.BindingContext = _userAccount;
                    UserAccountFields.Children.Add(ConfirmPasswordEntryView);
                    ConfirmPasswordEntryView.BindingContext = _userAccount;
				}
				else
				{
					if (! string.IsNullOrEmpty(_userAccount.Email))
					{
						// For claim-only accounts that already carry an email, the email is shown
						// but cannot be edited.
						EmailEntryView.GetEntry().IsEnabled = false;
					}
				}

			    foreach (ProfileField profileField in _userAccount.Profile.Fields)
			    {
			        // This changes the shared field definition itself, not only what is shown, so
			        // anything that later checks IsRequired on these definitions sees false.
			        if (!ShowRequiredIndicator)
			        {
			            if (profileField.Definition.IsRequired)
			                profileField.Definition.IsRequired = false;
			        }

			        // Text fields get a text entry, Date fields a date picker, and Option fields
			        // either a drop-down or radio buttons depending on their DisplayType.
			        IFormField visibleField = null;
			        if (profileField.Definition.FieldType.Equals(ProfileFieldType.Text))
			        {
			            visibleField = new TextEntryView();
			        }
			        else if (profileField.Definition.FieldType == ProfileFieldType.Date)
			        {
			            DateEntryView entryView = new DateEntryView();

			            DateProfileField dateProfileField = profileField.Definition as DateProfileField;
			            // For the "Birthday" attribute the picker starts RelativeMinimum.Years
			            // before today and cannot go past today. For example, with Years = 18 on a
			            // date in 2030, it opens on the same day in 2012.
			            if (profileField.AttributeName != null && profileField.AttributeName == "Birthday")
			            {
			                entryView.GetDatePicker().Date = DateTime.Now.AddYears(-(int)dateProfileField.RelativeMinimum.Years);
                            entryView.GetDatePicker().MaximumDate = DateTime.Now;
			            }

						visibleField = entryView;
					}
                    else if (profileField.Definition.FieldType == ProfileFieldType.Option)
                    {
                        OptionProfileField optionProfileField = profileField.Definition as OptionProfileField;
                        if (optionProfileField != null)
                        {
                            if (optionProfileField.DisplayType == OptionDisplayType.DropDown)
                            {
                                visibleField = new PickerEntryView();
                            }
                            else if (optionProfileField.DisplayType == OptionDisplayType.Radio)
                            {
                                visibleField = new RadioEntryView();
                            }
                        }
                    }

			        // With the default false, newly bound fields do not show errors for required
			        // values that are still empty on first load.
			        visibleField.ShouldValidateOnBindingContextChange = ShouldPerformInitialFieldValidation;

			        // Only views are styled, linked to their ProfileField and added; SetValue runs
			        // last so the current value loads into a fully set-up view.
			        View asView = visibleField as View;
			        if (asView != null)
			        {
				        FormatValueEntry(visibleField);
			            visibleField.ProfileField = profileField;
			            UserProfileFields.Children.Add(asView);
			            visibleField.SetValue(profileField.Value);
			        }
			    }

				// The environment switcher appears for developer users or whenever any
				// non-production URL flag is active.
				if (_userAccount.IsDeveloperUser || ApiUrls.debugUris || ApiUrls.qaUris || ApiUrls.uatUris)
				{

					StackLayout environmentLayout = new StackLayout
					{
						Orientation = StackOrientation.Horizontal 
					};

					Button toProdButton = new Button
					{
						Text = "Production",
						HorizontalOptions = LayoutOptions.StartAndExpand
					};

					// Each button turns red only when its environment is the single active one.
					// Production is red when the Debug, QA and UAT flags are all false; otherwise
					// the button is gray.
					if (!ApiUrls.debugUris && !ApiUrls.qaUris && !ApiUrls.uatUris)
					{
						toProdButton.TextColor = Color.Red;
					}
					else
					{
						toProdButton.TextColor = Color.Gray;
					}

					// Each button writes all three flags so that exactly one (or none, for
					// production) is set, then closes the modal.
					toProdButton.Clicked += (sender, e) =>
					{
						PersistEnvironmentService.DebugFlag = false;
						PersistEnvironmentService.QAFlag = false;
						PersistEnvironmentService.UATFlag = false;
						PresentingPage.DismissModalPage();
					};

					Button toQAButton = new Button
					{
						Text = "QA",
						HorizontalOptions = LayoutOptions.CenterAndExpand,
					};

					if (!ApiUrls.debugUris && ApiUrls.qaUris && !ApiUrls.uatUris)
					{
						toQAButton.TextColor = Color.Red;
					}
					else
					{
						toQAButton.TextColor = Color.Gray;
					}

					toQAButton.Clicked += (sender, e) =>
					{
						PersistEnvironmentService.QAFlag = true;
						PersistEnvironmentService.DebugFlag = false;
						PersistEnvironmentService.UATFlag = false;
						PresentingPage.DismissModalPage();
					};

					Button toDebugButton = new Button
					{
						Text = "Dev",
						HorizontalOptions = LayoutOptions.EndAndExpand,
					};

					if (ApiUrls.debugUris && !ApiUrls.qaUris && !ApiUrls.uatUris)
					{
						toDebugButton.TextColor = Color.Red;
					}
					else
					{
						toDebugButton.TextColor = Color.Gray;
					}

					toDebugButton.Clicked += (sender, e) =>
					{
						PersistEnvironmentService.DebugFlag = true;
						PersistEnvironmentService.QAFlag = false;
						PersistEnvironmentService.UATFlag = false;
						PresentingPage.DismissModalPage();
					};

					Button toUATButton = new Button
					{
						Text = "UAT",
						HorizontalOptions = LayoutOptions.CenterAndExpand,
					};

					if (!ApiUrls.debugUris && !ApiUrls.qaUris && ApiUrls.uatUris)
					{
						toUATButton.TextColor = Color.Red;
					}
					else
					{
						toUATButton.TextColor = Color.Gray;
					}

					toUATButton.Clicked += (sender, e) =>
					{
						PersistEnvironmentService.DebugFlag = false;
						PersistEnvironmentService.QAFlag = false;
						PersistEnvironmentService.UATFlag = true;
						PresentingPage.DismissModalPage();
					};

					// Buttons are placed in the order Production, UAT, QA, Dev.
					environmentLayout.Children.Add(toProdButton);
					environmentLayout.Children.Add(toUATButton);
					environmentLayout.Children.Add(toQAButton);
					environmentLayout.Children.Add(toDebugButton);

					ProfilePageContent.Children.Add(environmentLayout);

				}
			}

			// Dismissing the overlay and then fading the scroll view to full opacity undoes the
			// opacity of 0 set in the constructor.
			ApiActivityView.DismissActivityView(() =>
			{
				ScrollView.FadeTo(1.0f);
			});
		}



		/// <summary>
		/// Virtual entry point for building the form; with no account assigned nothing is laid out
		/// and the overlay stays up.
		/// </summary>
		protected virtual void Load()
		{
			if (UserAccount != null)
			{
				LayoutFields();
			}
		}

		/// <summary>
		/// OnAppearing is also called from PageWasShown, so the form is rebuilt both on the
		/// platform appearing event and when the presenter reports the page as shown.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			Load();
		}

		/// <summary>
		/// Applies the shared form colors, font and size; the fixed height is applied only when the
		/// field is a ContentView. A null field is ignored.
		/// </summary>
		private void FormatValueEntry(IFormField formField)
		{
			if (formField == null)
			{
				return;
			}

			formField.FormatView(TemplateFeatureProfileStylesheet.FormValueBackgroundColor, TemplateFeatureProfileStylesheet.FormValueErrorColor,
				TemplateFeatureProfileStylesheet.FormValueFontColor,
				TemplateFeatureProfileStylesheet.FormValueFont,
				TemplateFeatureProfileStylesheet.FormValueFontAttribute.ToString(),
				TemplateFeatureProfileStylesheet.FormValueFontSize);

			ContentView asView = formField as ContentView;
			if (asView != null)
			{
				asView.HeightRequest = TemplateFeatureProfileStylesheet.FormValueHeight;
			}
		}

		/// <summary>
		/// Created on first access and reused afterwards, so its binding and styling are set only
		/// once even though LayoutFields rebinds it every time.
		/// </summary>
		public TextEntryView EmailEntryView
		{
		    get
		    {
		        if (_emailEntryView == null)
		        {
		            _emailEntryView = new TextEntryView();

		            // Builds a placeholder from the localized "Email" and "Required" strings, e.g.
		            // "Email (Required)", and uppercases it when the text entry view's uppercase
		            // setting is on.
		            string placeholder = AppResources.Email + " (" + AppResources.Required + ")";
		            if (TextEntryView.UseUpperCaseText)
		                placeholder = placeholder.ToUpper();

                    _emailEntryView.GetEntry().Placeholder = placeholder;
		            _emailEntryView.GetEntry().Keyboard = Keyboard.Email;
		            // The email binding is two-way, so edits are written back to the model's Email.
		            _emailEntryView.GetEntry().SetBinding(Entry.TextProperty, "Email", BindingMode.TwoWay);

					FormatValueEntry(_emailEntryView);
				}

		        return _emailEntryView;
		    }
		}

		/// <summary>
		/// Lazily built password entry, bound two-way to the model's Password property.
		/// </summary>
		public virtual TextEntryView PrimaryPasswordEntryView
		{
			get
			{
			    if (_primaryPasswordEntryView == null)
			    {
			        _primaryPasswordEntryView = new TextEntryView();

			        string placeholder = AppResources.Password + " (" + AppResources.Required + ")";
			        if (TextEntryView.UseUpperCaseText)
			            placeholder = placeholder.ToUpper();

                    _primaryPasswordEntryView.GetEntry().Placeholder = placeholder;
					_primaryPasswordEntryView.GetEntry().IsPassword = true;

		            // Any edit to the password wipes the confirmation, so a changed password
		            // always has to be confirmed again.
		            _primaryPasswordEntryView.GetEntry().TextChanged += (sender, e) =>
		            {
						ConfirmPasswordEntryView.SetValue(null);
		            };

		            _primaryPasswordEntryView.GetEntry().SetBinding(Entry.TextProperty, "Password", BindingMode.TwoWay);

					FormatValueEntry(_primaryPasswordEntryView);
				}

				return _primaryPasswordEntryView;
			}
		}

		/// <summary>
		/// Lazily built confirmation entry, bound two-way to the model's ConfirmPassword property.
		/// </summary>
		public virtual TextEntryView ConfirmPasswordEntryView
		{
			get
			{
			    if (_confirmPasswordEntryView == null)
			    {
			        _confirmPasswordEntryView = new TextEntryView();

			        string placeholder = AppResources.ConfirmPassword + " (" + AppResources.Required + ")";
			        if (TextEntryView.UseUpperCaseText)
			            placeholder = placeholder.ToUpper();

                    _confirmPasswordEntryView.GetEntry().Placeholder = placeholder;
					_confirmPasswordEntryView.GetEntry().IsPassword = true;
		            _confirmPasswordEntryView.GetEntry().SetBinding(Entry.TextProperty, "ConfirmPassword", BindingMode.TwoWay);

					FormatValueEntry(_confirmPasswordEntryView);
				}

				return _confirmPasswordEntryView;
			}
		}

		/// <summary>
		/// Lazily built label for the password complexity hint, styled like the terms-of-use text;
		/// LayoutFields sets its text.
		/// </summary>
		public virtual Label TextPassRequirementLabel
		{
			get
			{
				if (_textPassRequirementLabel == null)
				{
					_textPassRequirementLabel = new Label();
					_textPassRequirementLabel.FontFamily = TemplateFeatureProfileStylesheet.TermsOfUseFont;
					_textPassRequirementLabel.FontSize = TemplateFeatureProfileStylesheet.TermsOfUseFontSize;
					_textPassRequirementLabel.FontAttributes = TemplateFeatureProfileStylesheet.TermsOfUseFontAttribute;
					_textPassRequirementLabel.HorizontalTextAlignment = TextAlignment.Center;
					_textPassRequirementLabel.TextColor = TemplateFeatureProfileStylesheet.TermsOfUseFontColor;
				}

				return _textPassRequirementLabel;
			}
		}


		/// <summary>
		/// Validates locally first and stops with errors shown if that fails. Otherwise it shows
		/// the overlay and, from its completion, sends the account through SignupEditV2. Every
		/// response is handled on the main thread.
		/// </summary>
		protected void SubmitProfile()
		{
		    App.LoggerService.WriteMessage("SUBMIT PROFILE");
			// Every field gives up focus before validation runs.
			UnfocusAllFields();

			if (!ValidateUserAccount())
			{
				return;
			}

            ApiActivityView.PresentActivityViewInAbsoluteLayout(AbsoluteLayout, () =>
            {
                var userService = App.Container.Resolve<IUserAccountServiceV2>();

                // Retries signup with a social login's claim and raw user data. On success it
                // copies the returned ID onto the account and runs SubmitProfile again, so the
                // second pass submits an account that already has an ID.
                Action<Claim, string> reattemptSignupWithSocial = (claim, rawData) =>
                {
                    userService.SocialSignupEditV2(AppStrings.GetString(Constants.BusinessID), rawData, claim, socialResponse => Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (socialResponse.Code == DomainResponseCode.Success)
                        {
                            UserAccount.ID = socialResponse.Payload.Item1.ID;
                            SubmitProfile();
                        }
                        else
                        {
                            MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, socialResponse);
                            // Error code 104 shows the email-required alert; other codes show the
                            // server message under "Unable to sign in".
                            if(socialResponse.ErrorCode == 104) 
                            {
                                App.AlertPresenter.DisplayAlert(AppResources.EmailRequired, AppResources.SocialEmailRequiredMessage, AppResources.Ok);
                                MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, socialResponse);
                            } else {
                                var okayString = TemplateFeatureProfileStylesheet.UseUpperCase ? AppResources.UnableToSignIn.ToUpper() : AppResources.UnableToSignIn;
                                var result = await App.AlertPresenter.DisplayAlert(okayString, socialResponse.Message, AppResources.Ok);
                                // Returning Cancel from the alert closes the modal.
                                if (result == AlertResult.Cancel)
                                {
                                    PresentingPage.DismissModalPage(null);
                                }
                            }
                        }
                    }), socialException =>
                    {
                        MessagingCenter.Send<object, Exception>(this, Constants.APIException, socialException);
                    });
                };

                userService.SignupEditV2(AppStrings.GetString("BusinessID"), UserAccount, accountResponse => Device.BeginInvokeOnMainThread(async () =>
                {
                    if (accountResponse.Code == DomainResponseCode.Success)
                        {
                            UserAccount userAccount = accountResponse.Payload.Item1;
                            // Counts as success when the account is valid, or when its remaining
                            // errors do not include email or password errors.
                            if (userAccount.IsValid || !userAccount.ContainsEmailPasswordValidationErrors())
                            {

                            App.LoggerService.WriteMessage("EDIT SUCCESS");

                                // Both flags are cleared so that closing the modal neither shows
                                // the login page from PageWasHidden nor triggers the
                                // unsaved-changes prompt in ShouldDismiss.
                                CheckToShowLogin = false;
                                ShouldCheckForChanges = false;
                                App.Container.Resolve<IPersistService>().SetValue<bool>(Constants.UserHasLoggedInKey, true);
                                // The link confirmation and the subclass hook run only after the
                                // modal has been dismissed.
                                PresentingPage.DismissModalPage(() =>
                                {
                                    if (_receivedClaim)
                                    {
                                        AppAlerts.ShowLinkAccountConfirmation();
                                    }
                                    FinishedSuccessfulAccountSubmission(userAccount);
                                });
                            }
                            else
                            {
                                //there is information missing from the submission that needs to be addressed
                                //dismiss the wait dialog so the user can interact with the form
                                ApiActivityView.DismissActivityView(() =>
                                {
                                    // The returned ID is kept on the bound account so later
                                    // submissions carry it. Only email and password errors are
                                    // shown here, because includeProfileFields is false.
                                    if (accountResponse.Payload != null)
                                    {
                                        UserAccount.ID = userAccount.ID;
                                        PresentValidationErrorsFromAccount(userAccount, false);
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Every failure is first broadcast on the APIError channel, and the
                            // specific alert follows once the overlay is gone.
                            MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, accountResponse);
                            ApiActivityView.DismissActivityView(async () =>
                            {
                                if (accountResponse.ErrorCode == 101) { // they're trying to create an account with an existing email
                                    var okayString = TemplateFeatureProfileStylesheet.UseUpperCase ? AppResources.AccountExists.ToUpper() : AppResources.AccountExists;
                                    var result = await App.AlertPresenter.DisplayAlert(okayString, accountResponse.Message, AppResources.Ok, AppResources.SignIn);
                                    if (result == AlertResult.Cancel)
                                    {
                                        PresentingPage.DismissModalPage(null);
                                    }
                                } else if(accountResponse.ErrorCode == 102 && accountResponse.Payload.Item2 != null) {
		                            // Maps each alert button position to its claim type. For
		                            // example, if the payload lists [Facebook, Google], the
		                            // buttons read in that order, and the result cast to int is
		                            // used as the index into this map.
		                            var claimTypes = new Dictionary<int, ClaimType>();
                                    var socialAccountList = new List<string>();
		                            for (var i = 0; i < accountResponse.Payload.Item2.Count; i++)
		                            {
		                                var claim = accountResponse.Payload.Item2[i];
		                                claimTypes[i] = claim;
                                        socialAccountList.Add(claim.ToString());
		                            }
                                    var socialResult = await App.AlertPresenter.DisplayAlert("Account Exists", "This email already has an account. Please choose one of these login methods to continue.", AppResources.Cancel, socialAccountList.ToArray());
                                    // The result cast to int must match the index of the chosen
                                    // extra button for the lookup to land on the right claim type.
                                    if (socialResult != AlertResult.Cancel)
                                    {
                                        var claimType = claimTypes[(int)socialResult];
                                        if (claimType == ClaimType.Facebook)
                                        {
                                            var facebook = App.Container.Resolve<IFacebook>();
                                            // Logs out of Facebook first, then starts a new login;
                                            // a returned claim goes to reattemptSignupWithSocial
                                            // with the raw user data.
                                            facebook.LogoutFacebook();
                                            facebook.LoginFacebook(claim => reattemptSignupWithSocial(claim, facebook.RawUserData), () =>
                                            {
                                                App.LoggerService.WriteMessage("*** FACEBOOK ERROR ***");
                                                Device.BeginInvokeOnMainThread(() =>
                                                {
                                                    App.AlertPresenter.DisplayAlert(AppResources.AuthorizationFailed, AppResources.TryAgainLater, AppResources.Ok);
                                                });
                                            });
                                        }
                                        else if (claimType == ClaimType.Google)
                                        {
                                            var google = App.Container.Resolve<IGoogleSignOn>();
                                            google.LoginGoogle(claim => reattemptSignupWithSocial(claim, google.RawUserData), () =>
                                            {
                                                Device.BeginInvokeOnMainThread(() =>
                                                {
                                                    App.AlertPresenter.DisplayAlert(AppResources.AuthorizationFailed, AppResources.TryAgainLater, AppResources.Ok);
                                                });
                                            });
                                        }
                                    }
                                } else if(accountResponse.ErrorCode == 100) {
                                    var result = await App.AlertPresenter.DisplayAlert(AppResources.AccountExists, "An account already exists with this email address. Would you like to use this existing account?", AppResources.No, AppResources.Yes);
                                    // Accepting stores the email, plus the claim when exactly one
                                    // exists, and dismisses the modal; PageWasHidden then uses
                                    // them to prefill the login page.
                                    if (result != AlertResult.Cancel) {
                                        _emailForLogin = this.UserAccount.Email;
                                        if (this.UserAccount.Claims != null && this.UserAccount.Claims.Count == 1) 
                                        {
                                            foreach (var claim in this.UserAccount.Claims)
                                            {
                                                _claimForLogin = claim.Value;
                                            }
                                        }
                                        PresentingPage.DismissModalPage();
                                    }
                                    
                                } else if (accountResponse.ErrorCode == 104)
                                {
                                    App.AlertPresenter.DisplayAlert(AppResources.EmailRequired, AppResources.SocialEmailRequiredMessage, AppResources.Ok);
                                    MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, accountResponse);
                                }
                                else {
                                    var okayString = TemplateFeatureProfileStylesheet.UseUpperCase ? AppResources.UnableToSignIn.ToUpper() : AppResources.UnableToSignIn;
                                    var result = await App.AlertPresenter.DisplayAlert(okayString, accountResponse.Message, AppResources.Ok);
                                    if (result == AlertResult.Cancel)
                                    {
                                        PresentingPage.DismissModalPage(null);
                                    }
                                }
                            });
                        }
                }), accountException =>
                {
                    MessagingCenter.Send<object, Exception>(this, Constants.APIException, accountException);
                });
            });
		}

		/// <summary>
		/// Empty hook that subclasses override; it runs after a successful save, once the modal has
		/// been dismissed.
		/// </summary>
		protected virtual void FinishedSuccessfulAccountSubmission(UserAccount account)
		{

		}

		/// <summary>
		/// Copies each error list onto the matching field and joins all messages into one alert.
		/// Keys are "Email", "Password", "ConfirmPassword" or "Profile." plus an attribute name.
		/// For example, {Email: [a], Password: [b, c]} becomes "- a\n- b\n- c" under the plural
		/// subject.
		/// </summary>
		protected virtual void PresentValidationErrorsFromAccount(UserAccount account, bool includeProfileFields = true)
		{
			if (account == null)
			{
				return;
			}

			Dictionary<string, IFormField> errorMap = new Dictionary<string, IFormField>();
			errorMap["Email"] = EmailEntryView;
			errorMap["Password"] = PrimaryPasswordEntryView;
			errorMap["ConfirmPassword"] = ConfirmPasswordEntryView;

			// Profile field views are mapped only when they will be checked, keyed the same way
			// the account keys its profile errors.
			if (includeProfileFields)
			{
				foreach (View view in UserProfileFields.Children)
				{
					IFormField formField = view as IFormField;
					if (formField != null)
					{
						errorMap["Profile." + formField.ProfileField.AttributeName] = formField;
					}
				}
			}

			string errors = "";

            //if we are not asking for the profile fields then we should not be checking them for errors
            if (!includeProfileFields)
            {
                //remove all profile fields from the list of errors
                List<string> listOfErrorsRemoved = new List<string>();
                // When profile fields are excluded, every key containing "Profile." is removed
                // from the account's own error dictionary. The keys are gathered first because the
                // dictionary cannot be changed while it is being enumerated.
                foreach (var error in account.ValidationErrors)
                {
                    if (error.Key.Contains("Profile."))
                        listOfErrorsRemoved.Add(error.Key);
                }
                foreach (var key in listOfErrorsRemoved)
                {
                    account.ValidationErrors.Remove(key);
                }
            }

            if (account != null && account.ValidationErrors != null)
			{
                var counter = 0;
                var validationCount = account.ValidationErrors.Count;
			    foreach (KeyValuePair<string, List<string>> pair in account.ValidationErrors)
			    {
			        errorMap[pair.Key].ValidationErrors = pair.Value;

			        var errorCounter = 0;
			        var errorCount = pair.Value.Count;
			        foreach (string error in pair.Value)
			        {
			            errors += "- " + error;
			            // Newlines go only between messages, so the final text has no trailing
			            // line break.
			            if (errorCounter + 1 != errorCount)
			            {
			                errors += "\n";
			            }
			            errorCounter++;
			        }
			        if (counter + 1 != validationCount)
			        {
			            errors += "\n";
			        }
			        counter++;
			    }
			}


			if (errors.Length > 0)
			{
			    // The subject depends on the number of keys, not messages: one key with two
			    // messages still gets the singular "fix error" subject.
			    string subject = account.ValidationErrors.Count == 1 ? AppResources.FixError : AppResources.FixErrors;
			    string preBody = "";
			    // The incomplete-profile preamble only appears when profile fields were included.
			    if (includeProfileFields)
			    {
			        preBody = AppResources.IncompleteProfileBody + "\n\n";
			    }

			    Device.BeginInvokeOnMainThread(() => { App.AlertPresenter.DisplayAlert(subject, preBody + errors, AppResources.Ok); });
			}
		}

		/// <summary>
		/// The email view is unfocused directly; the other fields use UnfocusField.
		/// </summary>
		protected void UnfocusAllFields()
		{
			EmailEntryView.Unfocus();
			PrimaryPasswordEntryView.UnfocusField();
			ConfirmPasswordEntryView.UnfocusField();
			
			foreach (View view in UserProfileFields.Children)
			{
				IFormField formField = view as IFormField;
				if (formField != null)
				{
					formField.UnfocusField();
				}
			}
		}

		/// <summary>
		/// Clears both the account's error dictionary and the errors shown on every field, so the
		/// next validation starts empty; with no account it does nothing.
		/// </summary>
		private void ClearValidationErrors()
		{
			if (UserAccount == null)
			{
				return;
			}

			UserAccount.ValidationErrors.Clear();
			EmailEntryView.ValidationErrors = null;
			PrimaryPasswordEntryView.ValidationErrors = null;
			ConfirmPasswordEntryView.ValidationErrors = null;

			foreach (View view in UserProfileFields.Children)
			{
				IFormField formField = view as IFormField;
				if (formField != null)
				{
					formField.ValidationErrors = null;
				}
			}
		}

		/// <summary>
		/// Runs the account's own validations with false passed in, and shows only email and
		/// password errors on failure.
		/// </summary>
		protected bool ValidateUserAccount()
		{
			
			ClearValidationErrors();

			if (!UserAccount.RunValidations(false))
			{
				PresentValidationErrorsFromAccount(UserAccount, false);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reports whether any email, password or profile field differs from its loaded value. The
		/// three account fields stop at the first change, but the profile loop still runs and
		/// breaks on its first changed field.
		/// </summary>
		protected bool FieldsChanged
		{
			get
			{
				bool fieldChanged = false;

                if (EmailEntryView.ValueChanged())
                {
                    fieldChanged = true;
                }
				else if (PrimaryPasswordEntryView.ValueChanged())
                {
                    fieldChanged = true;
                }
				else if (ConfirmPasswordEntryView.ValueChanged())
                {
                    fieldChanged = true;
                }

                //quick hack to ensure this check only runs when profile fields are present
                if (UserProfileFields.Children.Count > 0) {
				    foreach (View view in UserProfileFields.Children)
				    {
					    IFormField formField = view as IFormField;
					    if (formField != null && formField.ValueChanged())
				        {
	                        fieldChanged = true;
	                        break;
	                    }
				    }
                }

				return fieldChanged;
			}
		}

		/// <summary>
		/// Marks this page as modal and always presentable with a close button; ModalContent hands
		/// the root layout to the presenter.
		/// </summary>
		public ElteVan.GUI.Contracts.PresentationStyle PreferredPresentationStyle
		{
			get
			{
				return ElteVan.GUI.Contracts.PresentationStyle.Modal;
			}
		}

		public View ModalContent
		{
			get
			{
				return AbsoluteLayout;
			}
		}

		public bool ShowCloseButton
		{
			get
			{
				return true;
			}
		}

		public bool ShouldPresent(IModalPresenter presenter)
		{
			return true;
		}

		/// <summary>
		/// Order matters: no account, or change checking off, allows closing at once. Unsaved edits
		/// prompt to save: Save submits and keeps the page open, while declining allows closing
		/// without the login page. Otherwise the account is validated once, guarded by
		/// isDismissingPage.
		/// </summary>
		public async Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			if (UserAccount == null)
			{
				return true;
			}

			if (!ShouldCheckForChanges)
			{
				return true;
			}

			if (FieldsChanged)
			{
				var result = await App.AlertPresenter.DisplayAlert(AppResources.SaveChanges, AppResources.SaveChangesBody, AppResources.No, AppResources.Save);
				if (result != AlertResult.Cancel)
				{
			        SubmitProfile();
					return false;
				}

				CheckToShowLogin = false; 
				return true;
			}

			if (isDismissingPage)
			{
				return true;
			}
			isDismissingPage = true;

			ClearValidationErrors();
			if (!UserAccount.RunValidations(false))
			{
                // The Ok button highlights the profile errors and re-arms the guard. The sign-out
                // choice sends InvalidProfileFields and leaves the guard set, so the next
                // dismissal request returns true.
                var incompleteAlertResult = await App.AlertPresenter.DisplayAlert(AppResources.InformationRequired, AppResources.InformationRequiredMessage, AppResources.SignOutVerb, AppResources.Ok);
                if (incompleteAlertResult != AlertResult.Cancel)
                {
                    PresentValidationErrorsFromAccount(UserAccount);
                    isDismissingPage = false;
                    return false;
                }
                MessagingCenter.Send<object>(this, Constants.InvalidProfileFields);

				return false;
			}
						
			return true;
		}

		/// <summary>
		/// Set by the presenter; every dismissal in this page goes through it.
		/// </summary>
		public IModalPresenter PresentingPage { get; set; }

		public void PageWillBeShown()
		{
			// This is purposefully left blank.
		}

		/// <summary>
		/// Rebuilds the form by running the same OnAppearing path.
		/// </summary>
		public void PageWasShown()
		{
			OnAppearing();
		}

		public void PageWillBeHidden()
		{
		}

		/// <summary>
		/// Shows the login page after the modal closes, but only while CheckToShowLogin is true and
		/// the user has no stored credentials. The email and claim captured in SubmitProfile
		/// prefill the login URL and turn on account linking.
		/// </summary>
		public virtual void PageWasHidden()
		{
		    if (!CheckToShowLogin)
                return;

            var userAccountService = App.Container.Resolve<IUserAccountServiceV2>();
		    if (!userAccountService.UserHasCredentials())
		    {
                IPagePresenter pagePresenter = PresentingPage as IPagePresenter;
                if (pagePresenter != null)
                {
                    LoginPage loginPage = ViewFactory.GetViewWithType("LoginPage") as LoginPage;
                    if (loginPage != null)
                    {
                        loginPage.ShouldShowSignOutPrompt = false;
                        if (_emailForLogin != null)
                        {
                            loginPage.UrlString = ApiUrls.ElteVanLogin().ToString();
                            loginPage.Parameters = new Dictionary<string, string>();
                            loginPage.Parameters["email"] = _emailForLogin;
                        }
                        if (_claimForLogin != null)
                        {
                            loginPage.ShouldLink = true;
                            loginPage.AttemptedClaim = _claimForLogin;
                        }
                        pagePresenter.PresentPage(loginPage);
                    }
                }
            }
		}

	    /// <summary>
	    /// Only writes a log line.
	    /// </summary>
	    public void ClickedProd(EventArgs evt)
	    {
	        App.LoggerService.WriteMessage("CLICKED PROD");
	    }


		/// <summary>
		/// Backing fields for the lazily created account entry views and the password hint label.
		/// </summary>
		private TextEntryView _emailEntryView;
		private TextEntryView _primaryPasswordEntryView;
		private TextEntryView _confirmPasswordEntryView;
		private Label _textPassRequirementLabel;
	}
}

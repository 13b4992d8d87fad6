/*
 * Xamarin.Forms confirmation page that shows a reward with its quantity and total, then runs the
 * purchase when the user confirms. The constructor styles the controls from the purchase
 * stylesheet and wires the buttons. OnAppearing fills in the reward and the confirm text and
 * removes sections it does not need. PurchaseReward checks skill-test answers and terms
 * acceptance, fetches the current business and user account, checks verification and profile
 * completion, and then calls the purchase service. Callers set Reward and Quantity before the page
 * appears, because OnAppearing reads them. Outcomes are published through MessagingCenter or shown
 * in alerts, and the modal is dismissed on success.
 */
using Xamarin.Forms;
using Autofac;
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Profile.FormViews;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.Users;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Profile;
using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Offers;
using System;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Template.Feature.Purchase
{
	public partial class ConfirmPage : GeneralNavigationPage, IPurchaseScreen
	{
		/// <summary>
		/// Backing field for Reward; the property adds no logic around it.
		/// </summary>
		IOfferDTO _reward;

		public ConfirmPage()
		{
			InitializeComponent();

			Title = AppResources.Confirm;

			double screenWidth = App.Container.Resolve<IDeviceInfo>().GetScaledScreenSize().Width;

			AvailableItem.HeightRequest = TemplateFeaturePurchaseStylesheet.RewardItemTotalHeight;
			AvailableItem.MaxTextBoxHeight = TemplateFeaturePurchaseStylesheet.MaxTextBoxHeight;
			// The item may use the full scaled screen width minus the stack's horizontal padding;
			// for example, 375 - 16 - 16 gives 343.
			AvailableItem.MaxWidth = screenWidth - Stack.Padding.Left - Stack.Padding.Right;
			AvailableItem.BadgeColor = TemplateFeaturePurchaseStylesheet.BadgeColor;
			AvailableItem.InsufficientBadgeColor = TemplateFeaturePurchaseStylesheet.InsufficientBadgeColor;
			AvailableItem.BadgeXOffset = TemplateFeaturePurchaseStylesheet.BadgeHorizOffset;
			AvailableItem.BadgeYOffset = TemplateFeaturePurchaseStylesheet.BadgeVertOffset;
			AvailableItem.GetLabel().FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionTitleFont;
			AvailableItem.GetLabel().FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionTitleFontAttribute;
			AvailableItem.GetLabel().TextColor = TemplateFeaturePurchaseStylesheet.FontColor;
			AvailableItem.GetLabel().FontSize = TemplateFeaturePurchaseStylesheet.RewardFontSize;
			AvailableItem.GetPointsLabel().FontFamily = TemplateFeaturePurchaseStylesheet.BadgeFont;
			AvailableItem.GetPointsLabel().FontAttributes = TemplateFeaturePurchaseStylesheet.BadgeFontAttribute;
			AvailableItem.GetPointsLabel().TextColor = TemplateFeaturePurchaseStylesheet.BadgeFontColor;

			ConfirmText.FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionFont;
			ConfirmText.FontAttributes = AppStylesheet.FontAttributeFromFontKey(TemplateFeaturePurchaseStylesheet.DescriptionFont);
			ConfirmText.FontSize = TemplateFeaturePurchaseStylesheet.DescriptionFontSize;
			ConfirmText.TextColor = TemplateFeaturePurchaseStylesheet.FontColor;

			Content.BackgroundColor = TemplateFeaturePurchaseStylesheet.BackgroundColor;

			ContinueButton.Text = AppResources.Confirm;
			ContinueButton.StandardBackgroundColor = TemplateFeaturePurchaseStylesheet.NextButtonColor;
			// The pressed colour is a darkened version of the standard colour, so it follows any
			// change to NextButtonColor.
			ContinueButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(ContinueButton.StandardBackgroundColor);
			// The Task returned by PurchaseReward is not awaited; the handler only starts the
			// flow.
			ContinueButton.ClickedHandler = () => { PurchaseReward(); };

			CancelButton.Text = AppResources.Cancel;
			CancelButton.StandardBackgroundColor = TemplateFeaturePurchaseStylesheet.CancelButtonColor;
			CancelButton.DepressedBackgroundColor = TemplateFeaturePurchaseStylesheet.CancelButtonDepressedColor;
			// Cancel closes this modal through the presenting page and does not purchase anything.
			CancelButton.ClickedHandler = () => { PresentingPage.DismissModalPage(); };

			CheckBox.DepressedBackgroundColor = Color.Transparent;

			ReadTermsButton.DepressedBackgroundColor = Color.Transparent;
			ReadTermsButton.Label.FontSize = AppStylesheet.SmallFontSize;
			ReadTermsButton.Label.HorizontalTextAlignment = TextAlignment.Start;
			ReadTermsButton.Label.StandardColor = TemplateFeaturePurchaseStylesheet.FontColor;
			// When pressed, the terms link uses the normal font colour at half its alpha.
			ReadTermsButton.Label.DepressedColor = TemplateFeaturePurchaseStylesheet.FontColor.MultiplyAlpha(0.5f);
			ReadTermsButton.Text = AppResources.ItemTermsTextLabel;
			ReadTermsButton.ClickedHandler = () => { ReadTerms(); };

			// If the device's bottom inset is larger than the stack's bottom padding, the padding
			// grows to match; an inset of 34 with a padding of 20 becomes 34.
			Xamarin.Forms.Thickness rootQuadrant = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
			if (rootQuadrant.Bottom > Stack.Padding.Bottom)
			{
				// Thickness is a struct, so a copy is changed and then assigned back to
				// Stack.Padding.
				Xamarin.Forms.Thickness padding = Stack.Padding;
				padding.Bottom = rootQuadrant.Bottom;
				Stack.Padding = padding;
			}

			// The content starts fully transparent and fades in from OnAppearing.
			Scroll.Opacity = 0;
		}

		/// <summary>
		/// Validates local input first and returns after any alert; only then does it start the
		/// nested callback chain of business lookup, account lookup and purchase behind an activity
		/// view.
		/// </summary>
		protected async Task PurchaseReward()
		{
			// if skill test questions exist, make sure answers are valid
			// first do a check that you haven't populated the STQ view with any questions already
			if (SkillQuestionStack.Parent != null && SkillQuestionStack.Children.Count > 0)
			{	
				// The loop does not stop at the first invalid answer, but a single alert covers
				// every invalid answer.
				bool invalidSTQ = false;
				foreach (View view in SkillQuestionStack.Children)
				{
					// Children that are not SkillTestQuestionView are ignored.
					SkillTestQuestionView stqView = view as SkillTestQuestionView;
					if (stqView != null && !stqView.Entry.IsValid())
					{
						invalidSTQ = true;
					}
				}

				if (invalidSTQ)
				{
					await App.AlertPresenter.DisplayAlert(AppResources.FixErrors, AppResources.SkillTestIncorrectBody, AppResources.Ok);
					return;
				}
			}

			// This applies only to rewards that implement IOfferTermsAcceptance and require terms,
			// and only while the checkbox is unticked.
			if (Reward is IOfferTermsAcceptance && ((IOfferTermsAcceptance)Reward).TermsRequired && !CheckBox.IsChecked)
			{
				// Any answer other than Cancel opens the terms. The method returns either way, so
				// the user must tick the box and confirm again.
				var answer = await App.AlertPresenter.DisplayAlert(AppResources.TermsAndConditions, AppResources.TermsDialogBody, AppResources.Ok, new string[] { AppResources.ReadTerms});
				// answer # 2 is "read terms" not cancel
				if (answer != AlertResult.Cancel)
				{
					ReadTerms();
				}
				return;
			}
			ActivityView activityView = ActivityViewHelper.FormatActivityView(new ActivityView());
			IProgramMemberActivityService programService = App.Container.Resolve<IProgramMemberActivityService>();

			// Without an IPagePresenter the method returns quietly, before any activity view is
			// shown.
			var presentingPage = PresentingPage as IPagePresenter;
			if (presentingPage == null)
			{
				return;
			}
			// The remaining steps run in the callback once the activity view is in Container.
			// Every path out of it dismisses the activity view before it reports or navigates.
			activityView.PresentActivityViewInAbsoluteLayout(Container, () =>
				{
					App.GetCurrentBusiness(businessDetail =>
					{
						// get the current userInfo
						App.Container.Resolve<IUserAccountServiceV2>().GetUserAccount(AppStrings.GetString(Constants.BusinessID), response =>
							{
								// The account callback is moved to the main thread because every
								// branch changes the UI.
								Device.BeginInvokeOnMainThread(() =>
									{
										if (response.Code == DomainResponseCode.Success)
										{
											// if the Reward has verification required and the account isn't verified they need to be verified.
											if (Reward.VerificationRequired && !response.Payload.IsAccountVerified)
											{
												activityView.DismissActivityView(async () =>
													{
														App.Container.Resolve<IAccountVerification>().ShowVerificationAlert(response.Payload);
													});
												return;
											}
											// if the reward is not redeemable and the profile is not complete
											if (!Reward.IsRedeemable && !response.Payload.IsProfileComplete)
											{
												activityView.DismissActivityView(async () =>
													{
														if (await AppAlerts.ShowProfileCompletion() != AlertResult.Cancel)
														{
															// push edit profile page
															IPresentationStyle screen = ViewFactory.GetViewWithType("EditProfilePage") as IPresentationStyle;
															if (screen != null)
															{
																presentingPage.PresentPage(screen);
															}
														}
													});
												return;
											}

											// The purchase is made against the business's first
											// program, with the shipping address and quantity set
											// by the caller.
											programService.PurchaseReward(businessDetail.ID, businessDetail.Programs[0].ID, Reward, ShippingAddress, Quantity,
												purchaseResponse => // on success
												{
													Device.BeginInvokeOnMainThread(() =>
														{
															if (purchaseResponse.IsSuccessful)
															{
																App.LoggerService.WriteMessage("PURCHASE SUCCESSFUL!");

																// Auto-redeem happens only when the caller asked for
																// it and the account fetched above is verified. The
																// RedeemPage is shown after this modal closes.
																if (AutoRedeem && response.Payload.IsAccountVerified)
																{
																	IRedeemScreen redeemScreen = ViewFactory.GetViewWithType("RedeemPage") as IRedeemScreen;
																	if (redeemScreen != null)
																	{
																		redeemScreen.UserOfferID = purchaseResponse.Payload.UserOffer.Id;

																		var page = redeemScreen as IPresentationStyle;
																		if (page != null)
																		{
																			PresentingPage.DismissModalPage(() =>
																				{
																					presentingPage.PresentPage(page);
																				});
																			return;
																		}
																	}
																}
																else
																{
																	// Listeners receive the new user offer id. The modal
																	// then closes and the user returns to the presenting
																	// page.
																	MessagingCenter.Send<object, string>(this, Constants.RewardPurchased, purchaseResponse.Payload.UserOffer.Id);
																	// go back to rewards page
																	PresentingPage.DismissModalPage();
																	return;
																}
															}
															else
															{
																// A response that is not successful is published as
																// an APIError after the activity view is dismissed.
																activityView.DismissActivityView(() =>
																	{
																		MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, purchaseResponse);
																	});
															}
														});
												},
												purchaseException => // on failure
												{
													// An exception from the purchase call is also moved
													// to the main thread before the activity view is
													// dismissed and the exception is published.
													Device.BeginInvokeOnMainThread(() =>
														{
															activityView.DismissActivityView(() =>
																{
																	// Report generic purchase exception with exception data
																	MessagingCenter.Send<object, Exception>(this, Constants.APIException, purchaseException);
																});
														});
												}
											);
										}
										else
										{
											// If the account lookup fails, the response is
											// published and its message is shown to the user.
											activityView.DismissActivityView(async () =>
												{
													// Report purchase generic purchase exception
													MessagingCenter.Send<object, DomainResponse>(this, Constants.APIError, response);

													// display alert to user
													await App.AlertPresenter.DisplayAlert(AppResources.ErrorTitle, response.Message, AppResources.Ok);
												});
										}
									});
							}, 
							exception =>
							{
								// Report generic purchase exception with exception data
								MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);

								// The exception is published from the callback's own thread; only
								// the dismissal and the alert move to the main thread.
								Device.BeginInvokeOnMainThread(() =>
									{
										activityView.DismissActivityView(() =>
											{
												// Display alert to user
												App.AlertPresenter.DisplayAlert(AppResources.ErrorTitle, exception.Message, AppResources.Ok);
											});
									});
							});
					});
				}
			);
		}

		/// <summary>
		/// Shows the reward's terms text in a plain alert. The alert is not awaited.
		/// </summary>
		void ReadTerms()
		{
			App.AlertPresenter.DisplayAlert(AppResources.TermsAndConditions, Reward.Terms, AppResources.Ok);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// only do this if it's the first time we're entering the page (not if we came back)

			if (AvailableItem.Reward == null)
			{
				// This block runs only while AvailableItem has no reward, which keeps it from
				// running again when the page reappears.
				AvailableItem.SetOfferContent(Reward, 0, BadgeContentType.None, false);

				string confirmText = AppResources.PurchaseConfirmText;
				// The #QTY#, #NAME# and #TOTAL# placeholders in the localized template are
				// replaced with literal text.
				confirmText = confirmText.Replace("#QTY#", Quantity.ToString());
				confirmText = confirmText.Replace("#NAME#", Reward.Name);
				// The price is cast to int before it is multiplied, so a price of 250.9 with a
				// quantity of 3 shows 750.
				confirmText = confirmText.Replace("#TOTAL#", ((int)Reward.StorePrice * Quantity).ToString());
				ConfirmText.Text = confirmText;

				// remove the skill test section
				Stack.Children.Remove(SkillQuestionStack);

				// The skill-test stack has just been removed, so its Parent check in
				// PurchaseReward skips skill-test validation. The terms section stays only for
				// rewards that implement IOfferTermsAcceptance with TermsRequired set.
				IOfferTermsAcceptance reward = Reward as IOfferTermsAcceptance;
				if (reward == null || !reward.TermsRequired)
				{
					// remove the terms agreement section
					Stack.Children.Remove(TermsStack);
				}

				// Fades the content in over 250 milliseconds.
				Scroll.FadeTo(1, 250);
			}
		}

		/// <summary>
		/// Applies the purchase form styling to a field and returns the same instance.
		/// FormFieldBackgroundColor is passed for both colour arguments.
		/// </summary>
		IFormField FormattedEntryView(IFormField entryView)
		{
			entryView.FormatView(TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, 
				TemplateFeaturePurchaseStylesheet.FormFontColor, TemplateFeaturePurchaseStylesheet.FormFont, 
				AppStylesheet.FontAttributeFromFontKey(TemplateFeaturePurchaseStylesheet.FormFont).ToString(), TemplateFeaturePurchaseStylesheet.FormFontSize);
			return entryView;
		}

		/// <summary>
		/// Builds a required text field whose Regex needs the answer as a whole word; an answer of
		/// 42 gives (\b(42)\b). The answer is inserted without escaping, so regex characters in it
		/// act as pattern syntax. The placeholder is shown in upper case.
		/// </summary>
		ProfileField NewSTQField(string placeholder, string answer)
		{
			return new ProfileField()
			{
				Definition = new TextProfileField()
				{
					Display = placeholder.ToUpper(),
					IsRequired = true,
					IsRequiredErrorMessage = AppResources.SkillTestRequiredBody,
					RegexErrorMessage = AppResources.IncorrectAnswer,
					Regex = string.Format(@"(\b({0})\b)", answer),
				},
			};
		}

		public decimal AvailablePoints { get; set; }

		/// <summary>
		/// Quantity multiplies the total shown in the confirm text and is passed to the purchase
		/// call.
		/// </summary>
		public int Quantity { get; set; }

		public IOfferDTO Reward
		{
			get
			{ 
				return _reward;
			}
			set
			{ 
				_reward = value;
			}
		}

		/// <summary>
		/// Passed unchanged to the purchase service.
		/// </summary>
		public Address ShippingAddress { get; set; }

		/// <summary>
		/// When true and the account is verified, a successful purchase goes straight to RedeemPage
		/// for the new user offer.
		/// </summary>
		public bool AutoRedeem { get; set; }

		/// <summary>
		/// The page is presented modally inside its own navigation.
		/// </summary>
		public override PresentationStyle PreferredPresentationStyle { get { return PresentationStyle.ModalNavigation; } }
	}
}

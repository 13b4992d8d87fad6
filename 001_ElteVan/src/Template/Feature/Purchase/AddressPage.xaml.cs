/*
 * Collects what a reward redemption needs before it is confirmed. On first appearance the page
 * fills its field stack with one of three things, chosen by the reward's fulfillment flags: lazily
 * built address entries prefilled from the user's profile, the signed-in user's email shown as a
 * label, or nothing. The Next handler validates every form field in the stack. If all pass, it
 * turns the entries into a shipping Address, picks the next screen, copies the purchase state into
 * it and asks the presenting page to show it; otherwise it lists the failures in an alert. A
 * reward needing both address and email passes through two instances of this page: the first
 * gathers the address, and the second, already holding ShippingAddress, shows the email.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Autofac;

using ElteVan.GUI.Contracts;
using ElteVan.GUI.Profile.FormViews;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.GUI.Services.Contracts;

using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.DTO.User.V2;

using ElteVan.Domain.Services.Contracts.V2;

namespace ElteVan.Template.Feature.Purchase
{
	public partial class AddressPage : GeneralNavigationPage, IPurchaseScreen
	{
        /// <summary>
        /// Backing fields for the lazily created entry views below; each stays null until its
        /// property is first read, and the null state of _postalCodeField doubles as the
        /// ShowingAddressEntry flag.
        /// </summary>
        private TextEntryView _firstNameField;
        private TextEntryView _lastNameField;
        private TextEntryView _address1Field;
        private TextEntryView _address2Field;
        private TextEntryView _cityField;
        private TextEntryView _stateField;
        private TextEntryView _postalCodeField;
        private TextEntryView _phoneField;
        private FulfillmentRequirements _requirements;

        public AddressPage ()
		{
			InitializeComponent ();

            Title = Mobile.Localization.AppResources.FulfillPageTitle;

            Container.BackgroundColor = TemplateFeaturePurchaseStylesheet.BackgroundColor;
            // Starts invisible so OnAppearing can fade the content in once the fields are in
            // place.
            Scroll.Opacity = 0;

            InstructionsLabel.FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionTitleFont;
            InstructionsLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey(TemplateFeaturePurchaseStylesheet.DescriptionTitleFont);
            InstructionsLabel.TextColor = TemplateFeaturePurchaseStylesheet.FontColor;
            InstructionsLabel.FontSize = TemplateFeaturePurchaseStylesheet.DescriptionFontSize;

            NextButton.Text = Mobile.Localization.AppResources.Next;
            NextButton.StandardBackgroundColor = TemplateFeaturePurchaseStylesheet.NextButtonColor;
            NextButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(NextButton.StandardBackgroundColor);
            // Stays disabled until OnAppearing finds something to act on, so an email reward with
            // no known email, or flags matching none of its branches, leaves Next unusable.
            NextButton.Enabled = false;
            NextButton.ClickedHandler = delegate
            {
                // Gathers every validation message across all fields so they can be shown together
                // in one alert.
                var missingFields = new List<string>();

                foreach (var view in FieldStack.Children)
                {
                    // Only IFormField children are validated; the email Label added in OnAppearing
                    // is not one, so the email step always passes this loop.
                    var field = view as IFormField;
                    if (field != null && field.ProfileField != null && field.ProfileField.Definition != null)
                    {
                        var validation = field.ProfileField.Definition.IsValid(field.ProfileField.Value);
                        if (!validation.IsValid && validation.Errors != null)
                        {
                            // Errors are stored on the field itself so its error button can
                            // present them later through FormFieldHelper.
                            field.ValidationErrors = validation.Errors;
                            missingFields.AddRange(validation.Errors);
                        }
                    }
                }

                if (missingFields.Count == 0)
                {
                    IPresentationStyle purchaseScreen = null;

                    var offerFulfillment = Reward as IOfferFulfillment;
                    if (offerFulfillment != null)
                    {
                        // if we fetched any fields, store this as the new shipping address
                        if (ShowingAddressEntry && (offerFulfillment.Fulfillment & OfferFulfillment.Address) != 0)
                        {
                            // Name is the first and last name joined by one space, e.g. "Ana" and
                            // "Ruiz" give "Ana Ruiz".
                            var address = new Address()
                            {
                                Name = FirstNameField.GetValue() + " " + LastNameField.GetValue(),
                                Line1 = Address1Field.GetValue(),
                                Line2 = Address2Field.GetValue(),
                                City = CityField.GetValue(),
                                State = StateField.GetValue(),
                                PostalCode = PostalCodeField.GetValue()
                            };

                            // Stored on this page so it is copied into the next screen below,
                            // where a non-null address makes a following AddressPage skip the
                            // address branch of OnAppearing.
                            ShippingAddress = address;

                            App.LoggerService.WriteMessage(ShippingAddress.ToString());
                        }

                        // While the address step is showing and the reward also needs an email,
                        // another AddressPage follows, and because it receives the address it
                        // falls through to the email branch; on that second instance
                        // ShowingAddressEntry is false, so it moves on to ConfirmPage.
                        if (ShowingAddressEntry && (offerFulfillment.Fulfillment & OfferFulfillment.Email) != 0)
                        {
                            purchaseScreen = new AddressPage();
                        }
                        else
                        {
                            purchaseScreen = new ConfirmPage();
                        }

                        if (purchaseScreen != null && purchaseScreen is IPurchaseScreen)
                        {
                            // Copies every purchase property forward so the next screen works from
                            // the same reward, address, quantity, points and auto-redeem setting.
                            var purchasePage = (IPurchaseScreen)purchaseScreen;

                            purchasePage.Reward = Reward;
                            purchasePage.ShippingAddress = ShippingAddress;
                            purchasePage.Quantity = Quantity;
                            purchasePage.AvailablePoints = AvailablePoints;
                            purchasePage.AutoRedeem = AutoRedeem;
                    }
                }

                    // Navigation is delegated to the page that presented this one; if that page is
                    // not an IPagePresenter, Next does nothing further.
                    if (PresentingPage is IPagePresenter)
                    {
                        ((IPagePresenter)PresentingPage).PresentPage(purchaseScreen);
                    }
                }
                else
                {
                    // Builds a bulleted list with no trailing newline, e.g. errors "A" and "B"
                    // give "- A\n- B".
                    var missingString = "";
                    for (int i = 0; i < missingFields.Count; i++)
                    {
                        var field = missingFields[i];
                        missingString += "- " + field;
                        if (i != missingFields.Count - 1)
                        {
                            missingString += "\n";
                        }
                    }

                    App.AlertPresenter.DisplayAlert(Mobile.Localization.AppResources.FixErrors, Mobile.Localization.AppResources.PurchaseErrorBody + "\n\n" + missingString, Mobile.Localization.AppResources.Ok);
                }
                };

            // Bottom padding grows to the device's bottom screen inset when that is larger, e.g.
            // an inset of 34 over a padding of 20 gives 34; a smaller inset keeps the XAML
            // padding.
            var insets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
            if (insets.Bottom > ContentStack.Padding.Bottom)
            {
                var padding = ContentStack.Padding;
                padding.Bottom = insets.Bottom;
                ContentStack.Padding = padding;
            }
		}

        /// <summary>
        /// Declared async void as an override, so the awaited fade below runs after OnAppearing has
        /// already returned to its caller.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            var offerFulfillment = Reward as IOfferFulfillment;
            // The empty-stack check makes the setup run once, so reappearing after a pushed screen
            // closes neither duplicates fields nor repeats the fade.
            if (FieldStack.Children.Count == 0 && offerFulfillment != null)
            {
                // Address entry is shown only when the reward needs an address and none was passed
                // in; reading each field property here is what creates the views, which in turn
                // makes ShowingAddressEntry true.
                if ((offerFulfillment.Fulfillment & OfferFulfillment.Address) != 0 && ShippingAddress == null)
                {
                    InstructionsLabel.Text = Mobile.Localization.AppResources.FulFillConfirmShipping;

                    FieldStack.Children.Add(FirstNameField);
                    FieldStack.Children.Add(LastNameField);
                    FieldStack.Children.Add(Address1Field);
                    FieldStack.Children.Add(Address2Field);
                    FieldStack.Children.Add(CityField);
                    FieldStack.Children.Add(StateField);
                    FieldStack.Children.Add(PostalCodeField);
                    NextButton.Enabled = true;
                }
                else if ((offerFulfillment.Fulfillment & OfferFulfillment.Email) != 0)
                {
                    // The email is only displayed, not editable; without a signed-in UserAccount
                    // or with an empty email, no label is added and Next stays disabled.
                    var user = App.Container.Resolve<IUserAccountServiceV2>().CurrentUser as UserAccount;
                    if (user != null && !string.IsNullOrEmpty(user.Email))
                    {
                        InstructionsLabel.Text = Mobile.Localization.AppResources.FulfillConfirmEmail;
                        FieldStack.Children.Add(new Label()
                        {
                            Text = user.Email,
                            HorizontalTextAlignment = TextAlignment.Center,
                            VerticalTextAlignment = TextAlignment.Center,
                            LineBreakMode = LineBreakMode.TailTruncation,
                            HeightRequest = TemplateFeaturePurchaseStylesheet.FormValueHeight*2,
                            FontFamily = TemplateFeaturePurchaseStylesheet.FormFont,
                            FontAttributes = AppStylesheet.FontAttributeFromFontKey(TemplateFeaturePurchaseStylesheet.FormFont),
                            TextColor = TemplateFeaturePurchaseStylesheet.FontColor,
                            FontSize = TemplateFeaturePurchaseStylesheet.FormFontSize
                        });
                        NextButton.Enabled = true;
                    }
                }
                else if (offerFulfillment.Fulfillment == OfferFulfillment.None)
                {
                    NextButton.Enabled = true;
                }

                // Fades the scroll area from the constructor's opacity of 0 to fully visible over
                // 250 ms.
                await Scroll.FadeTo(1, 250);
            }

        }

        public override PresentationStyle PreferredPresentationStyle
        {
            get
            {
                return PresentationStyle.ModalNavigation;
            }
        }

        /// <summary>
        /// Each field property builds its view on first read and returns the same instance
        /// afterwards, so the values typed in are what the Next handler reads back; the required
        /// flag set here drives both validation and the label suffix.
        /// </summary>
        protected TextEntryView FirstNameField
        {
            get
            {
                if (_firstNameField == null)
                {
                    _firstNameField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.FirstName, true));
                }
                return _firstNameField;
            }
        }

        protected TextEntryView LastNameField
        {
            get
            {
                if (_lastNameField == null)
                {
                    _lastNameField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.LastName, true));
                }
                return _lastNameField;
            }
        }

        protected TextEntryView Address1Field
        {
            get
            {
                if (_address1Field == null)
                {
                    _address1Field = NewFormattedEntryView(NewProfileField(ProfileInfoMap.StreetAddress, true));
                }
                return _address1Field;
            }
        }

        protected TextEntryView Address2Field
        {
            get
            {
                if (_address2Field == null)
                {
                    // The second address line is the only optional entry among those OnAppearing
                    // adds.
                    _address2Field = NewFormattedEntryView(NewProfileField(ProfileInfoMap.StreetAddress2));
                }
                return _address2Field;
            }
        }

        protected TextEntryView CityField
        {
            get
            {
                if (_cityField == null)
                {
                    _cityField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.City, true));
                }
                return _cityField;
            }
        }

        protected TextEntryView StateField
        {
            get
            {
                if (_stateField == null)
                {
                    _stateField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.State, true));
                }
                return _stateField;
            }
        }

        protected TextEntryView PostalCodeField
        {
            get
            {
                if (_postalCodeField == null)
                {
                    _postalCodeField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.PostalCode, true));
                }
                return _postalCodeField;
            }
        }

        protected TextEntryView PhoneField
        {
            get
            {
                if (_phoneField == null)
                {
                    _phoneField = NewFormattedEntryView(NewProfileField(ProfileInfoMap.PhoneNumber));
                }
                return _phoneField;
            }
        }

        /// <summary>
        /// Wraps a ProfileField in a styled TextEntryView one form row high, whose error button
        /// presents the field's stored validation errors in a popup.
        /// </summary>
        private TextEntryView NewFormattedEntryView(ProfileField field)
        {
            var newField = new TextEntryView();

            newField.HeightRequest = TemplateFeaturePurchaseStylesheet.FormValueHeight; 
            newField.ProfileField = field;
            newField.ErrorButton.ClickedHandler = delegate {
                FormFieldHelper.PresentErrorsForFormField(newField, Mobile.Localization.AppResources.FixErrors, Mobile.Localization.AppResources.FulfillErrorBody);
            };
            // The first two arguments receive the same background colour, and the font attributes
            // are passed as their string name.
            newField.FormatView(TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, TemplateFeaturePurchaseStylesheet.FormFontColor, TemplateFeaturePurchaseStylesheet.FormFont, AppStylesheet.FontAttributeFromFontKey(TemplateFeaturePurchaseStylesheet.FormFont).ToString(), TemplateFeaturePurchaseStylesheet.FormFontSize);

            return newField;
        }

        /// <summary>
        /// Builds a text field keyed by the enum name, with an upper-cased localized label that
        /// gains a localized required suffix when required; the error message key adds "Required",
        /// e.g. City gives key "City" and message key "CityRequired".
        /// </summary>
        protected ProfileField NewProfileField(ProfileInfoMap map, bool required = false)
        {
            var displayName = AppStrings.GetLocalizedString(map.ToString());
            if (required)
            {
                displayName += " ("+Mobile.Localization.AppResources.Required+")";
            }

            var field = new ProfileField()
            {
                AttributeName = map.ToString(),
                Definition = new TextProfileField()
                {
                    Display = displayName.ToUpper(),
                    IsRequired = required,
                    IsRequiredErrorMessage = AppStrings.GetLocalizedString(map.ToString() + "Required")
                }
            };

            // Prefills from the signed-in user's profile, taking the first field whose attribute
            // name matches case-insensitively under the current culture; no user or no match
            // leaves Value unset.
            var account = App.Container.Resolve<IUserAccountServiceV2>().CurrentUser as UserAccount;
            if (account != null)
            {
                foreach (var existingField in account.Profile.Fields)
                {
                    if (String.Equals(existingField.Definition.AttributeName, map.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        field.Value = existingField.Value;
                        break;
                    }
                }
            }

            return field;
        }

        /// <summary>
        /// True once PostalCodeField has been read, which happens only when OnAppearing added the
        /// address entries; the Next handler uses it to tell the address step from the email step.
        /// </summary>
        protected bool ShowingAddressEntry
        {
            get
            {
                return _postalCodeField != null;
            }
        }

        /// <summary>
        /// Purchase state set by the previous screen before this page appears and copied to the
        /// next one; Reward must be an IOfferFulfillment for OnAppearing to build fields or enable
        /// Next.
        /// </summary>
        public IOfferDTO Reward
        {
            get; set; }

        public decimal AvailablePoints
        {
            get; set; }

        public int Quantity
        {
            get; set; }

        public Address ShippingAddress
        {
            get; set; }

        public bool AutoRedeem
        {
            get; set; }
    }
}

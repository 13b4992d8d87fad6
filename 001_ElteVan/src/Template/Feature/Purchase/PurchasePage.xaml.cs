/*
 * Shows one reward offer with its price badge, description, the user's point balance, the cost and
 * the balance left, and lets the user buy it or buy and redeem it. The constructor styles the XAML
 * controls and wires the three buttons. OnAppearing fills the content once from Reward and
 * AvailablePoints, and it reads _reward without a null check, so both must be set before the page
 * first appears. Purchase passes the reward, quantity, address, points and AutoRedeem through
 * IPurchaseScreen to either AddressPage or ConfirmPage, then asks the presenting page to show it.
 * Quantity comes from a lazily built picker field, and each change to it re-runs
 * UpdatePointTabulation.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ElteVan.GUI.Services.Contracts;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Profile;
using ElteVan.GUI.Views;
using ElteVan.Domain.Helpers;
using ElteVan.GUI.Profile.FormViews;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Mobile.Localization;
using ElteVan.Template.Feature.Purchase;
using NodaTime;
using NodaTime.Text;
using System.Linq;

namespace ElteVan.Template.Feature.Purchase
{
	/// <summary>
	/// Item purchase Page.
	/// </summary>
	public partial class PurchasePage : GeneralNavigationPage, IPurchaseScreen
	{
		/// <summary>
		/// Used as the analytics category for every button-tap event recorded on this page.
		/// </summary>
		public static readonly string TrackingCategory = "PurchasePage";
		/// <summary>
		/// Set on the first OnAppearing so later appearances skip filling content, removing
		/// children and re-wiring buttons again.
		/// </summary>
		private Boolean _loadedReward = false; 
		/// <summary>
		/// Created lazily by QuantityProfileField and OptionPickerField; null until first read.
		/// </summary>
		PickerEntryView _quantityProfileField;
		PickerEntryView _optionPickerField;
		private IOfferDTO _reward;

		/// <summary>
		/// Initializes a new instance of the <see cref="PurchasePage"/> class.
		/// </summary>
		public PurchasePage ()
		{

			InitializeComponent ();
			this.Title = AppResources.PurchaseReward;

			double width = App.Container.Resolve<IDeviceInfo> ().GetScaledScreenSize ().Width;

			Stack.Spacing = TemplateFeaturePurchaseStylesheet.StackSpacing;
			AvailableItem.HeightRequest = TemplateFeaturePurchaseStylesheet.RewardItemTotalHeight;
			AvailableItem.MaxTextBoxHeight = TemplateFeaturePurchaseStylesheet.MaxTextBoxHeight;
			// The item can use the full scaled screen width minus the stack's side padding, e.g.
			// 375 - 16 - 16 = 343.
			AvailableItem.MaxWidth = width - Stack.Padding.Left - Stack.Padding.Right;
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

			// Starts invisible and fades in at the end of OnAppearing, once the content has been
			// filled.
			ScrollView.Opacity = 0;

			DescriptionTitle.Text = AppResources.DescriptionAndTerms;
			DescriptionTitle.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionTitleFontAttribute;
			DescriptionTitle.FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionTitleFont;
			DescriptionTitle.FontSize = TemplateFeaturePurchaseStylesheet.DescriptionFontSize;
			DescriptionTitle.TextColor = TemplateFeaturePurchaseStylesheet.FontColor;

			DescriptionText.FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionFont;
			DescriptionText.FontSize = TemplateFeaturePurchaseStylesheet.DescriptionFontSize;
			DescriptionText.TextColor = TemplateFeaturePurchaseStylesheet.FontColor;
			DescriptionText.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionFontAttribute;

			OptionsTitle.Text = AppResources.PurchaseOptions;
			OptionsTitle.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionTitleFontAttribute;
			OptionsTitle.FontFamily = TemplateFeaturePurchaseStylesheet.DescriptionTitleFont;
			OptionsTitle.FontSize = TemplateFeaturePurchaseStylesheet.DescriptionFontSize;
			OptionsTitle.TextColor = TemplateFeaturePurchaseStylesheet.FontColor;

			AvailablePointsTitleLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionFontAttribute;
			AvailablePointsLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionFontAttribute;

			CostLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionFontAttribute;
			CostTitleLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.DescriptionFontAttribute;

			ResultLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.TotalFontAttribute;
			ResultTitleLabel.FontAttributes = TemplateFeaturePurchaseStylesheet.TotalFontAttribute;

			// If the bottom screen inset is larger than the current bottom padding, use the inset.
			Thickness stackPadding = App.Container.Resolve<IDeviceInfo> ().GetScreenInsets ();
			// Thickness is a struct, so the padding is copied, changed and assigned back; changing
			// Stack.Padding.Bottom in place would not compile.
			if (stackPadding.Bottom > Stack.Padding.Bottom) 
			{
				var p = Stack.Padding;
				p.Bottom = stackPadding.Bottom;
				Stack.Padding = p; 
			}

			// AutoRedeem is set before Purchase runs because Purchase copies it onto the next
			// page.
			PurchaseRedeemButton.ClickedHandler = () =>
			{
				App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, "PurchaseRedeem", 0);
				AutoRedeem = true;
				Purchase();
			};

			PurchaseButton.ClickedHandler = () =>
			{
				App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, "Purchase", 0);
				AutoRedeem = false;
				Purchase();
			};

			CancelButton.ClickedHandler = () =>
			{
				App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.Tapped, "Cancel", 0);
				if (PresentingPage != null)
				{
					PresentingPage.DismissModalPage();
				}
			};
		}

		/// <summary>
		/// Does nothing when there is no reward or when the presenting page is not an
		/// IPagePresenter, so a tap in either state is ignored.
		/// </summary>
		public async void Purchase()
		{
			if (GetSelectedItem() == null)
			{
				return;
			}

			if (PresentingPage as IPagePresenter == null) 
			{
				return;
			}

			IPresentationStyle finalTargetPage = null;
			var fulfillment = Reward as IOfferFulfillment;

			// Offers with a fulfillment other than None go through AddressPage; offers whose DTO
			// does not implement IOfferFulfillment go straight to ConfirmPage.
			if (fulfillment != null && fulfillment.Fulfillment != OfferFulfillment.None)
			{
				finalTargetPage = new AddressPage ();
			}
			else
			{
				finalTargetPage = new ConfirmPage ();
			}

			// The purchase state is copied only when the target implements IPurchaseScreen;
			// otherwise the page is shown without it.
			var targetPurchasePage = finalTargetPage as IPurchaseScreen;

			if (targetPurchasePage != null) 
			{
				targetPurchasePage.Reward = GetSelectedItem();
				targetPurchasePage.Quantity = GetSelectedQuantity();
				targetPurchasePage.ShippingAddress = ShippingAddress;
				targetPurchasePage.AvailablePoints = AvailablePoints;
				targetPurchasePage.AutoRedeem = AutoRedeem;
			}

			if (finalTargetPage != null) 
			{
				(PresentingPage as IPagePresenter).PresentPage (finalTargetPage);
			}
		}

		#region implemented abstract members of GeneralNavigationPage

		public override ElteVan.GUI.Contracts.PresentationStyle PreferredPresentationStyle {
			get {
				return ElteVan.GUI.Contracts.PresentationStyle.Modal;
			}
		}

		#endregion

		#region implemented abstract members of GeneralManagedPage

		protected override void OnAppearing ()
		{        
			base.OnAppearing ();

		
			if (_loadedReward) 
			{
				return;
			}

			_loadedReward = true;

			// The badge shows the price cut to an int and is flagged as insufficient only when the
			// price is above the balance, e.g. price 150 with 100 points.
			AvailableItem.SetOfferContent (_reward, (int)_reward.StorePrice, BadgeContentType.Price, _reward.StorePrice > AvailablePoints);  
			bool hasTermsAndDescriptionText = false;
			// The out flag decides further down whether a separate terms button is shown.
			DescriptionText.Text = ElteVan.Domain.Helpers.OfferHelper.DescriptionWithTerms (Reward, out hasTermsAndDescriptionText);
			// The decimal balance is cut, not rounded, so 99.7 shows as "99 points".
			AvailablePointsLabel.Text = ((int)AvailablePoints).ToString () + " " + AppResources.Points.ToLower ();

			UpdatePointTabulation ();

			// A balance equal to the price still allows purchase; only a smaller balance disables
			// both buttons.
			if (AvailablePoints < _reward.StorePrice)
			{
				PurchaseButton.Enabled = false;
				PurchaseRedeemButton.Enabled = false;
			} 

			// Get clickable links to an information and terms & conditions here.
			if (_reward.Media != null) {
			
				bool didFillOutInformationLinkButton = false;

				// Only the first WebLink medium with a non-empty URI fills InfoButton; any later
				// links are ignored.
				foreach (var medium in _reward.Media) {
					if (medium.ContentType == ElteVan.Domain.DTO.Offers.ContentType.WebLink && !string.IsNullOrEmpty(medium.Uri.ToString ())) {
						didFillOutInformationLinkButton = true;
						FormatButton (InfoButton, medium.Name, medium.Uri.ToString ());
						break;
					} 
				}

				// If the button wasn't used, remove it from the button stack.
				if (!didFillOutInformationLinkButton) {
					InfoButtonsStack.Children.Remove (InfoButton);
				}
			}

			// rewards without rich text descriptions should have a clickable tac link.
			if (!hasTermsAndDescriptionText)
			{
				// The #ITEMID# placeholder in the terms URL is replaced with this reward's id.
				string termsLink = ApiUrls.RewardTerms().ToString().Replace("#ITEMID#", _reward.Id);
				FormatButton (TermsButton, AppResources.ItemTermsButtonLabel,termsLink);
			} 
			else 
			{
				InfoButtonsStack.Children.Remove (TermsButton);
			}

			// An empty button stack is removed so it leaves no gap in the layout.
			if (InfoButtonsStack.Children.Count == 0)
			{
				Stack.Children.Remove (InfoButtonsStack);
			}

			// An option stack holding just one child has no options to show, so the whole stack is
			// removed.
			if (OptionStack.Children.Count == 1)
			{
				Stack.Children.Remove (OptionStack);
			}

			// The quantity test passes only for values from 0 down to above -1: a quantity of 0
			// disables buying, but -1 or any positive value leaves the buttons as they are.
			if (!_reward.IsRedeemable && _reward.Quantity > -1 && _reward.Quantity <= 0)
			{
				PurchaseButton.Enabled = false;
				PurchaseRedeemButton.Enabled = false;
			}

			// For unclaimable offers the purchase button takes the redeem button's colours and
			// plain Purchase label, and the redeem button is removed.
			if (!ElteVan.GUI.Helpers.OfferHelper.IsOfferClaimable (_reward)) 
			{
				PurchaseButton.StandardBackgroundColor = PurchaseRedeemButton.StandardBackgroundColor;
				PurchaseButton.DepressedBackgroundColor = PurchaseRedeemButton.DepressedBackgroundColor;
				PurchaseButtonLabel.Text = AppResources.Purchase;
				ButtonStack.Children.Remove (PurchaseRedeemButton);
			}
				
			ScrollView.FadeTo (1, 250, Easing.Linear);
		}

		#endregion

		/// <summary>
		/// Cost casts the price to int before multiplying, while the result casts after
		/// subtracting. For example, 500 points, price 120.5 and quantity 2 give "-240 points" and
		/// "259 points".
		/// </summary>
		private void UpdatePointTabulation()
		{
			var item = GetSelectedItem ();
			var price = item.StorePrice;
			var quantity = GetSelectedQuantity ();
			CostLabel.Text = "-" + ((int)price * quantity).ToString() + " " + AppResources.Points.ToLower();
			ResultLabel.Text = ((int)((AvailablePoints - (price * quantity)))).ToString() + " " + AppResources.Points.ToLower();;
		}

		private IOfferDTO GetSelectedItem()
		{
			return Reward;
		}

		/// <summary>
		/// Defaults to 1 when the field is missing or empty. A value that does not parse makes
		/// TryParse set quantity to 0. Reading QuantityProfileField builds the picker on first use.
		/// </summary>
		private int GetSelectedQuantity()
		{
			int quantity = 1;

			if (QuantityProfileField != null && !string.IsNullOrEmpty (QuantityProfileField.GetValue ()))
			{
				int.TryParse (QuantityProfileField.GetValue (), out quantity);
			}

			return quantity;
		}

		/// <summary>
		/// Always returns 1, so the quantity picker offers a single choice.
		/// </summary>
		private int GetMaxPurchasableQuantity()
		{
			var item = GetSelectedItem ();
			var price = item.StorePrice;

			return 1;
		} 

		/// <summary>
		/// Returns null when NewQuantityField produces no entries. Each value change is logged and
		/// the point totals are recalculated.
		/// </summary>
		PickerEntryView QuantityProfileField
		{
			get
			{
				if (_quantityProfileField == null) 
				{
					var profileField = NewQuantityField();
					if (profileField == null)
					{
						return null;
					}

					_quantityProfileField = new PickerEntryView()
					{
						HeightRequest = TemplateFeaturePurchaseStylesheet.FormValueHeight
					};

					_quantityProfileField.ProfileField = profileField;
					_quantityProfileField.ValueChangeHandler = (value) => { 
						App.LoggerService.WriteMessage(value);
						UpdatePointTabulation();
					};
					FormattedEntryView(_quantityProfileField);
				}
				return _quantityProfileField;
			}

		}

		private ProfileField NewQuantityField()
		{
			var pairs = new Dictionary<string, string>();

			// Keys run "1" to the maximum, each shown as "Quantity: n"; with a maximum of 1 there
			// is exactly one pair.
			for (int i = 1; i <= this.GetMaxPurchasableQuantity (); i++) {
				pairs [i.ToString ()] = AppResources.Quantity + ": " + i.ToString ();
			}

			if (pairs.Count == 0)
			{
				return null;
			}

			var optionField = new OptionProfileField(){
				Display = "",
				IsRequired = false,
				IsRequiredErrorMessage = "You must choose one",
				DisplayType = OptionDisplayType.DropDown,
				Pairs = pairs
			};

			// Preselects "1" to match the default used by GetSelectedQuantity.
			var profileField = new ProfileField () { 
				Definition = optionField, 
				Value = "1" 
			};

			return profileField;
		}

		/// <summary>
		/// Built with an empty option list. A selection change swaps in a freshly built quantity
		/// field and recalculates the totals.
		/// </summary>
		PickerEntryView OptionPickerField
		{
			get
			{
				if (_optionPickerField == null) 
				{
					_optionPickerField = new PickerEntryView()
					{
						HeightRequest = TemplateFeaturePurchaseStylesheet.FormValueHeight
					};

					_optionPickerField.ProfileField = NewOptionField();

					FormattedEntryView (_optionPickerField);

					_optionPickerField.ValueChangeHandler += (key) =>
					{
						QuantityProfileField.ProfileField = NewQuantityField();
						UpdatePointTabulation();
					};
				}

				return _optionPickerField;
			}

		}

		/// <summary>
		/// Set by whoever presents this page, and passed on to the next page by Purchase.
		/// </summary>
		public decimal AvailablePoints { get; set; }
		public int Quantity { get; set;  }
		public Address ShippingAddress { get; set; }
		public bool AutoRedeem { get; set; }

		/// <summary>
		/// Creates a drop-down field whose pairs dictionary starts empty.
		/// </summary>
		private ProfileField NewOptionField()
		{
			var optionField = new OptionProfileField(){
				Display = "",
				IsRequired = false,
				IsRequiredErrorMessage = "You must choose one",
				DisplayType = OptionDisplayType.DropDown
			};

			var profileField = new ProfileField () { 
				Definition = optionField, 
			};

			Dictionary<String, String> pairs = new Dictionary<string, string>();
			optionField.Pairs = pairs;

			return profileField;
		}

		public IOfferDTO Reward
		{
			get
			{
				return this._reward;
			}
			set
			{
				this._reward = value;
			}
		}

		/// <summary>
		/// Applies the form stylesheet, passing the same background colour as both of the first two
		/// colours. Returns the same view so the call can be chained.
		/// </summary>
		IFormField FormattedEntryView(IFormField entryView)
		{
			entryView.FormatView (
				TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, 
				TemplateFeaturePurchaseStylesheet.FormFieldBackgroundColor, 
				TemplateFeaturePurchaseStylesheet.FormFontColor, 
				TemplateFeaturePurchaseStylesheet.FormFont, 
				AppStylesheet.FontAttributeFromFontKey (TemplateFeaturePurchaseStylesheet.FormFont).ToString (), 
				TemplateFeaturePurchaseStylesheet.FormFontSize
			);

			return entryView;
		}

		/// <summary>
		/// Styles the button as a half-transparent outlined button. A click handler is attached
		/// only when the URL is non-empty and a well-formed absolute URI; otherwise this method
		/// sets none.
		/// </summary>
		BadgedStateTextButton FormatButton(BadgedStateTextButton button, string text, string urlString) 
		{
			button.GetBackingView().StrokeColor = TemplateFeaturePurchaseStylesheet.FontColor;
			button.GetBackingView().StrokeWidth = 1;
			button.Label.StandardColor = TemplateFeaturePurchaseStylesheet.FontColor;
			button.Label.DepressedColor = TemplateFeaturePurchaseStylesheet.FontColor;

			button.Text = text;
			button.StandardBackgroundColor = Color.Transparent;
			button.DepressedBackgroundColor = Color.White;
			button.Opacity = 0.5;

			if (!string.IsNullOrEmpty (urlString) && Uri.IsWellFormedUriString (urlString, UriKind.Absolute)) 
			{
				button.ClickedHandler = () => 
				{
					// The web page comes from the view factory under the key "WebPage", takes the
					// button text as its title when it is a ContentPage, and is shown only if it
					// implements IModalPage.
					var webView = ViewFactory.GetViewWithType ("WebPage") as IWebPagePresenter;

					if (webView != null) 
					{
						webView.UrlString = urlString;
						var webContent = webView as ContentPage;

						if (webContent != null) 
						{
							webContent.Title = text;
						}

						var modalView = webView as IModalPage;

						if (modalView != null) 
						{
							PresentingPage.PresentModalPage (modalView);
						}
					}
				};
			}

			return button;
		}
	}
}

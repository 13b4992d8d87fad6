/*
 * Decides how offers and user offers look and behave in the UI: which package image decorates
 * them, what status and action text they show, and what tapping them does. Offer types are sorted
 * by case-insensitive checks. Package, Selection and Booking are redeemable, and Selection and
 * Booking are also selectable. Any type other than those three or ManualFulfillment is claimable,
 * so claimable and redeemable types never overlap. The per-offer checks also require the offer's
 * IsRedeemable flag, and GetClickActionForUserOffer combines them to choose either a page to
 * present or a redeem call made in place.
 */
using System;
using System.Globalization;

using ElteVan.Domain;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Services.Contracts;

using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Helpers;

using ElteVan.Mobile.Localization;

using Xamarin.Forms;

using Autofac;

namespace ElteVan.GUI.Helpers
{
	public static class OfferHelper
	{
		public static ImageSource GetDecorationForUserOffer (IUserOfferDTO userOffer)
		{
			// Redeemable types show a closed package; a non-redeemable offer that was issued by
			// another offer shows an opened one.
			if (OfferHelper.IsOfferTypeRedeemable (userOffer.OfferType)) {
				return ImageSource.FromFile ("storepackageclosed.png");
			} 

			if (!string.IsNullOrEmpty (userOffer.IssuedByOfferId)) {
				return ImageSource.FromFile ("storepackageopened.png");
			}

			return null;
		}

		public static ImageSource GetDecorationForOffer (IOfferDTO offer)
		{
			if (OfferHelper.IsOfferTypeRedeemable (offer.OfferType)) {
				return ImageSource.FromFile ("storepackageclosed.png");
			}

			return null;
		}

		public static ImageSource GetDecorationForChildOffer (ISelectionOfferChildDTO childOffer)
		{
			if (OfferHelper.IsOfferTypeRedeemable (childOffer.OfferType)) {
				return ImageSource.FromFile ("storepackageclosed.png");
			}
			return null;
		}
			
		/// <summary>
		/// Returns the first text that applies: remaining uses for Selection and Booking offers
		/// that track them, then the start date if redemption has not begun, then the expiry date,
		/// or else null.
		/// </summary>
		public static string GetStatusTextForUserOffer (IUserOfferDTO userOffer)
		{
			if (string.Equals (userOffer.OfferType, OfferTypes.Selection, 
					StringComparison.CurrentCultureIgnoreCase) ||
				string.Equals (userOffer.OfferType, OfferTypes.Booking, 
					StringComparison.CurrentCultureIgnoreCase)){

				if(userOffer.RemainingUses.HasValue){ 
					return string.Format (
						AppResources.PurchasedSelectionOfferStatusString,
						userOffer.RemainingUses.Value);
				}
			}

			var currentDate = DateTime.UtcNow;

			if (userOffer.RedemptionStartDate.HasValue) {

				// The start date is compared with UtcNow and later converted from UTC, so it is
				// treated as UTC; a negative span means the start lies in the future.
				var sinceStart = currentDate.Subtract (userOffer.RedemptionStartDate.Value);

				if (sinceStart.TotalMilliseconds < 0) {

					var localStartDate = userOffer.RedemptionStartDate.Value.ConvertUTCToLocalDateTime ();
					var startDateString = localStartDate.ToString (
						CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
					// Spaces are removed from the time, so a pattern that gives "3:00 PM" yields
					// "3:00PM".
					var startTimeString = localStartDate.ToString (
						CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern).Replace(" ", "");
						
					return string.Format (
						"{0}: {1} {2}", 
						AppResources.Starts, 
						startDateString, 
						startTimeString);
				}
			}

			// Reached when there is no start date or redemption has already started.
			if (userOffer.RedemptionEndDate.HasValue) {

				var localEndDateTime = userOffer.RedemptionEndDate.Value.ConvertUTCToLocalDateTime ();
				var endString = localEndDateTime.ToString (
					CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
				var endTimeString = localEndDateTime.ToString (
					CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern).Replace(" ", "");

				return string.Format (
					"{0}: {1} {2}", 
					AppResources.Expires, 
					endString,
					endTimeString);
			} 

			return null;
		}

		/// <summary>
		/// Package is checked first, then Selection and Booking, so only the remaining types can
		/// reach the claimable check and get the redeem text.
		/// </summary>
		public static string GetActionTextForUserOffer (IUserOfferDTO userOffer)
		{
			if (string.Equals (userOffer.OfferType, OfferTypes.Package, 
					StringComparison.CurrentCultureIgnoreCase)) {
				return AppResources.Open;
			}

			if( string.Equals(userOffer.OfferType, OfferTypes.Selection,
					StringComparison.CurrentCultureIgnoreCase) ||
				string.Equals(userOffer.OfferType, OfferTypes.Booking,
					StringComparison.CurrentCultureIgnoreCase)){
				return AppResources.OfferSelectAction;
			}

			if (OfferHelper.IsUserOfferClaimable (userOffer)) {
				return AppResources.Redeem;
			}

			return null;
		}

		public static bool IsUserOfferClaimable (IUserOfferDTO userOffer)
		{
			return userOffer.IsRedeemable && IsOfferTypeClaimable (userOffer.OfferType);
		}

		public static bool IsOfferClaimable (IOfferDTO offer)
		{
			return offer.IsRedeemable && IsOfferTypeClaimable (offer.OfferType);
		}

		public static bool IsUserOfferRedeemable (IUserOfferDTO userOffer)
		{
			return userOffer.IsRedeemable && IsOfferTypeRedeemable (userOffer.OfferType);
		}

		public static bool IsOfferRedeemable (IOfferDTO offer)
		{
			return offer.IsRedeemable && IsOfferTypeRedeemable (offer.OfferType);
		}

		/// <summary>
		/// True for any type outside these four, including null or unrecognised strings, so unknown
		/// types count as claimable.
		/// </summary>
		public static bool IsOfferTypeClaimable (string offerType)
		{
			if (!string.Equals (offerType, OfferTypes.ManualFulfillment,
				    StringComparison.CurrentCultureIgnoreCase) &&
				!string.Equals (offerType, OfferTypes.Package,
					StringComparison.CurrentCultureIgnoreCase) &&
				!string.Equals (offerType, OfferTypes.Selection,
					StringComparison.CurrentCultureIgnoreCase) &&
				!string.Equals(offerType, OfferTypes.Booking,
					StringComparison.CurrentCultureIgnoreCase)) {
				return true;
			}

			return false;
		}

		public static bool IsOfferTypeRedeemable (string offerType)
		{
			if (string.Equals (offerType, OfferTypes.Package,
					StringComparison.CurrentCultureIgnoreCase) ||
				string.Equals (offerType, OfferTypes.Selection,
					StringComparison.CurrentCultureIgnoreCase) ||
				string.Equals (offerType, OfferTypes.Booking,
					StringComparison.CurrentCultureIgnoreCase)) {
				return true;
			}

			return false;
		}

		public static bool IsOfferTypeSelectable (string offerType)
		{
			if (string.Equals (offerType, OfferTypes.Selection,
				    StringComparison.CurrentCultureIgnoreCase) ||
				string.Equals (offerType, OfferTypes.Booking,
					StringComparison.CurrentCultureIgnoreCase)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Claimable offers open the redeem page, and selectable redeemable offers open the
		/// selection page. The remaining redeemable type, Package, is redeemed in place. Returns
		/// null for anything else, such as a ManualFulfillment offer or one whose IsRedeemable flag
		/// is false.
		/// </summary>
		public static  Action GetClickActionForUserOffer (IUserOfferDTO userOffer,
			IPagePresenter pagePresenter)
		{
			if (IsUserOfferClaimable (userOffer)) {
				return () => {
					var redeemPage = ViewFactory.GetViewWithType ("RedeemPage") as IRedeemScreen;
					// The view is created only when the action runs, and nothing is presented if
					// the created view lacks the expected interfaces.
					if(redeemPage != null){
						redeemPage.UserOfferID = userOffer.Id;
						var presentableRedeemPage = redeemPage as IPresentationStyle;
						if(presentableRedeemPage != null){
							pagePresenter.PresentPage(presentableRedeemPage);
						}
					}
				};
			} 

			if (IsUserOfferRedeemable (userOffer)) {

				if (IsOfferTypeSelectable (userOffer.OfferType)) {
					return () => {
						var selectionPage = ViewFactory.GetViewWithType (Domain.PageBindingKeys.OfferSelectionPage) as IOfferSelectionScreen;
						if(selectionPage != null){
							selectionPage.UserOfferID = userOffer.Id;
							var presentablePage = selectionPage as IPresentationStyle;
							if(presentablePage != null){
								pagePresenter.PresentPage (presentablePage);
							}
						}
					};
				}

				return () => {

					// The in-place redeem runs only when the visible page is a store page that
					// also supports busy indication; otherwise the tap does nothing.
					var visiblePage = pagePresenter.VisiblePage as IStorePage;
					if (visiblePage is IStorePage) {
						var busyPage = visiblePage as IBusyPage;

						if (busyPage != null) {

							busyPage.ShowBusyIndication (() => {

								var offerService = App.Container.Resolve<IOfferDomainService> ();

								// Both result callbacks switch to the main thread before they
								// touch the page or send messages.
								offerService.RedeemOffer (userOffer.Id, null,
									(redeemResponse) => {
										Device.BeginInvokeOnMainThread (() => {
											if (redeemResponse.IsSuccessful) {

												// On success the cached store content is cleared and
												// an OfferRefresh message carries the new user offer
												// ID; the busy indication is hidden here only on the
												// failure paths.
												GUIContentService.SharedService.ClearCachedStoreContent ();

												MessagingCenter.Send<object, string> (pagePresenter, 
													Constants.OfferRefresh,
													redeemResponse.Payload.UserOfferID);

											} else {
												busyPage.HideBusyIndication ();

												MessagingCenter.Send<object, BaseDomainResponse> (userOffer, 
													Constants.APIError,
													redeemResponse);
											}

										});
									}, (exception) => {
										Device.BeginInvokeOnMainThread (() => {
											busyPage.HideBusyIndication ();

											MessagingCenter.Send<object, Exception> (userOffer, 
												Constants.APIException,
												exception);
										});
									});
							});
						}
					}

				};
			} 

			return null;
		}
	
	}
}

/*
 * Admin variant of the navigation-manager page. It fixes the navigation bar height and shows modal
 * titles in upper case. It answers push actions by broadcasting them and then alerting the user on
 * the main thread. Because the class is abstract, subclasses supply the rest.
 */
using System;
using Xamarin.Forms; 

using ElteVan.Mobile.Localization;
using ElteVan.GUI.Views;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Views
{
    public abstract class AdminRootPage : NavigationManagerPage, IPushActionResponder
    {
        public AdminRootPage(INavigationPage page) : base(page)
        {
        }

        public override double NavigationBarHeight
        {
            get
            {
                // Fixed bar height in layout units, whatever the device.
                return 66; 
            }
        }

        protected override string FormatModalTitle(string title)
        {
            // Null or empty titles come back as an empty string; others are upper-cased with the
            // current culture, so "Inbox" becomes "INBOX".
            if (!string.IsNullOrEmpty (title))
            {
                return title.ToUpper ();
            }
            return "";
        }

        #region IPushActionResponder implementations

        public void ProcessPushAction(PushAction pushAction, bool confirmNavigation = true, bool popToRoot = true)
        {
            // admin doesn't have a whole lot of specific handling - just send out the event
            if (pushAction != null)
            {
                // The work is queued on the main thread, so this method returns before the message
                // is sent or the alert closes.
                Device.BeginInvokeOnMainThread(async () => 
                    {
                        // Always post this event, in case any listeners are present
                        MessagingCenter.Send<Object, PushAction>(this, Constants.ProcessedPushAction, pushAction);

                        // indicate to the user
                        if (App.AlertPresenter == null || App.PushMapper == null) return;

                        await App.AlertPresenter.DisplayAlert(AppResources.NewMessage, pushAction.Message, AppResources.Ok, null);
                    });
            }
        }

        #endregion
    }
}

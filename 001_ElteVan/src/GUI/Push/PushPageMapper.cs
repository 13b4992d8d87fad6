/*
 * Chooses which view to open for a push notification's navigation action. The page category
 * selects a ViewFactory key. For messages, rewards and locations, an empty or missing Identifier
 * picks the list page and a present one picks the detail page. The view is returned only as an
 * IPushNavigationActionPage, and the identifier itself is not handed to it here. Categories with
 * no mapping, and any exception, are logged and yield null.
 */
using System;
using ElteVan.Domain;
using ElteVan.GUI.Contracts;
using ElteVan.Mobile.Localization;

using ElteVan.Domain.DTO.Business.V2;


namespace ElteVan.GUI.Push
{
    public class PushPageMapper : IPushPageMapper
    {
        public PushPageMapper()
        {
        }

        public IPushNavigationActionPage MapPageFromPushAction(PushNavigationAction navAction)
        {
            try
            {
                // Overview has no page: this empty branch falls through to the log line and
                // returns null.
                if (navAction.Navigation == PageCategory.Overview)
                {
                }
                else if (navAction.Navigation == PageCategory.Message)
                {
                    if (string.IsNullOrEmpty(navAction.Identifier))
                    {
                        // The as-cast yields null when the created view does not implement
                        // IPushNavigationActionPage. Such a null is returned directly, without the
                        // log message below.
                        return ViewFactory.GetViewWithType("MessagesPage") as IPushNavigationActionPage;
                    }
                    return ViewFactory.GetViewWithType("MessageDetailPage") as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.Reward)
                {
                    if (string.IsNullOrEmpty(navAction.Identifier))
                    {
                        return ViewFactory.GetViewWithType("StorePage") as IPushNavigationActionPage;
                    }
                    return ViewFactory.GetViewWithType("RedeemPage") as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.Event)
                {
                    return ViewFactory.GetViewWithType("EventsPage") as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.Location)
                {
                    if (string.IsNullOrEmpty(navAction.Identifier))
                    {
                        return ViewFactory.GetViewWithType("LocationPage") as IPushNavigationActionPage;
                    }
                    return ViewFactory.GetViewWithType("LocationDetailPage") as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.WebPage)
                {
                    // A web page needs an identifier; without one, this branch falls through and
                    // null is returned.
                    if (!string.IsNullOrEmpty(navAction.Identifier))
                    {
                        return ViewFactory.GetViewWithType("WebPage") as IPushNavigationActionPage;
                    }
                }
                else if (navAction.Navigation == PageCategory.Profile)
                {
                    return ViewFactory.GetViewWithType(PageBindingKeys.EditProfilePage) as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.SMActivityFeedPage)
                {
                    return ViewFactory.GetViewWithType(PageBindingKeys.SMActivityFeedPage) as IPushNavigationActionPage;
                }
                else if (navAction.Navigation == PageCategory.LoginPage)
                {
                    return ViewFactory.GetViewWithType(PageBindingKeys.LoginPage) as IPushNavigationActionPage;
                }
            }
            catch(Exception ex)
            {
                App.LoggerService.WriteMessage("PUSH EXCEPTION -- " + ex.Message);
            }

            App.LoggerService.WriteMessage("PUSH -- Page could not be mapped for category: " + navAction.Navigation.ToString() + ":" + navAction.Identifier);
            return null;
        }
    }
}

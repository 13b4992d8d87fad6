/*
 * Routes incoming push actions to the page they describe, or defers them until the user can act on
 * them. Its constructor subscribes to app-wide messages: device back presses are answered by
 * Back(), and each login message replays any saved action through ProcessPushAction. When the user
 * has credentials, ProcessPushAction runs on the main thread: it announces the action, asks for
 * confirmation, maps the action to a page, pops to the root when needed and presents the page.
 * Without credentials it shows the login page and keeps navigation actions in _savedPushAction,
 * which the login subscription then replays.
 */
using System;
using ElteVan.Domain;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using Autofac;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Mobile.Localization;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Helpers;

namespace ElteVan.GUI.Home
{
    public abstract class HomeNavigationManagerPage : NavigationManagerPage, IPushActionResponder
    {
        /// <summary>
        /// Action waiting for login, or for the alert presenter and push mapper to exist; the login
        /// subscription replays it and a completed pass clears it.
        /// </summary>
        PushAction _savedPushAction;

        public HomeNavigationManagerPage (INavigationPage rootPage) : base (rootPage)
        {
            // The message carries a mutable DeviceBackButton, so the sender learns from
            // BackButtonHandled whether this navigation stack consumed the press.
            MessagingCenter.Subscribe<object, DeviceBackButton> (this, Constants.DeviceBackButtonPressed, (obj, deviceButton) => {
                deviceButton.BackButtonHandled = Back ();
            });

            // Replays the deferred action after login; when nothing was saved the null argument
            // makes ProcessPushAction do nothing.
            MessagingCenter.Subscribe<object, object> (this, Constants.LoginMessage, (sender, userInfo) => {
                ProcessPushAction (_savedPushAction, true);
            });

            MessagingCenter.Subscribe<object> (this, Constants.AppResumed, sender => {
            });
        }

        #region IPushActionResponder implementation

        public void ProcessPushAction (PushAction pushAction, bool confirmNavigation = true, bool popToRoot = true)
        {
            // A null action is ignored entirely, including the login redirect.
            if (pushAction != null) {
                var userAccountService = App.Container.Resolve<IUserAccountServiceV2> ();
                if (userAccountService.UserHasCredentials ()) {
                    Device.BeginInvokeOnMainThread (async () => {
                        // Broadcast before the readiness check, so subscribers such as the home
                        // page refresh even when the action itself is deferred.
                        MessagingCenter.Send<object, PushAction> (this, Constants.ProcessedPushAction, pushAction);

                        // Without an alert presenter or push mapper the action is kept and handled
                        // again on the next login message.
                        if (App.AlertPresenter == null || App.PushMapper == null) {
                            _savedPushAction = pushAction;
                            return;
                        }

                        AlertResult confirmationResult = AlertResult.Accept;

                        // Message actions only show an alert with OK and never navigate.
                        if (pushAction.Type == PushActionType.Message) {
                            await App.AlertPresenter.DisplayAlert (AppResources.NewMessage, pushAction.Message, AppResources.Ok, null);
                        } else {

                            // The prompt appears only when confirmation is wanted and there is
                            // text to show; otherwise the result stays Accept and navigation
                            // proceeds straight away.
                            if (confirmNavigation && (!string.IsNullOrEmpty (pushAction.Message))) {
                                confirmationResult = await App.AlertPresenter.DisplayAlert (AppResources.NewMessage, pushAction.Message, AppResources.NotNow,
                                    new string[] { AppResources.View });
                            }

                            if (confirmationResult != AlertResult.Cancel) {
                                // Any action whose type is not Message must be a
                                // PushNavigationAction, or this cast throws.
                                var newPage = App.PushMapper.MapPageFromPushAction ((PushNavigationAction)pushAction);
                                var allPages = AllPages;
                                bool goingToPageInStack = false;

                                if (newPage == null) {
                                    return;
                                }

                                // Page types are compared by full name, ignoring case; a match
                                // means that page type is already on the stack.
                                foreach (var page in allPages) {
                                    if (newPage.GetType ().FullName.Equals (page.GetType ().FullName, StringComparison.OrdinalIgnoreCase)) {
                                        App.LoggerService.WriteMessage ("### PAGE IS IN VIEW STACK: " + page.GetType ().FullName);
                                        goingToPageInStack = true;
                                        break;
                                    }
                                }

                                // Loads the action's data into the new page before presenting it.
                                Action gotoPage = () => {
                                    if (newPage != null) {
                                        newPage.Navigate ((PushNavigationAction)pushAction);
                                        PresentPage (newPage);
                                    }
                                };

                                // Runs gotoPage inside the PopToRoot completion, so the page is
                                // presented only after the stack has been unwound.
                                if ((popToRoot) | goingToPageInStack) {
                                    PopToRoot (true, () => {
                                        gotoPage.Invoke ();
                                    });
                                } else {
                                    gotoPage.Invoke ();
                                }
                            }
                        }

                        // Also cleared after a declined prompt, so a later login does not replay
                        // an action the user already saw.
                        _savedPushAction = null;
                    });
                } else {
                    // A logged-out user is taken back to the root, and the login page is presented
                    // there.
                    PopToRoot (true, () => {
                        var loginView = ViewFactory.GetViewWithType (PageBindingKeys.LoginPage) as IPresentationStyle;
                        if (loginView != null) {
                            PresentPage (loginView);
                        }
                    });

                    var pushNavigationAction = pushAction as PushNavigationAction;
                    // Only navigation actions that do not target the login page are kept for
                    // replay after login.
                    if (pushNavigationAction != null && pushNavigationAction.Navigation != PageCategory.LoginPage) {
                        _savedPushAction = pushAction;
                    }
                }
            }
        }

        #endregion
    }
}

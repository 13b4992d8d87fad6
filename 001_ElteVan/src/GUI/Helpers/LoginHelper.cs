/*
 * Signs the user out. It reads the stored access and push tokens and unregisters the device from
 * push when both exist. It then destroys the tokens, clears the user service cache, broadcasts the
 * logout message and pops the main page presenter to its root. After the pop finishes, it either
 * runs a web-auth logout through ISDK or presents the login page, depending on presentLogin and a
 * persisted flag.
 */
using System;
using System.ComponentModel;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain;
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Helpers
{
    /// <summary>
    /// Handles logging the user out.
    /// </summary>
    public static class LoginHelper
    {
        /// <summary>
        /// Logout this instance to clear out session/push tracking.
        /// </summary>
        public static async void Logout(bool presentLogin = true)
        {
            var userService = App.Container.Resolve<IUserAccountServiceV2>();
            var tokenStorage = App.Container.Resolve<IPushTokenStorage>();
            var authService = App.Container.Resolve<IAuthService>();
            // Both tokens are read before anything is destroyed, because the unregister decision
            // below depends on them and DestroyTokens only runs later inside the action.
            var accessToken = await authService.GetAccessToken();
            var pushToken = tokenStorage.GetToken();

            Action notifyAndPresentLoginScreen = () => {
                var pagePresenter = Xamarin.Forms.Application.Current.MainPage as IPagePresenter;
                authService.DestroyTokens();
                userService.ClearServiceCache();
                Xamarin.Forms.MessagingCenter.Send<object>(authService, Constants.LogoutMessage);
                pagePresenter.PopToRoot(true, () =>
                {
                    bool webAuthLogin;
                    // The branch depends on the return value of GetValue, not on the value written
                    // into webAuthLogin. When it is taken, the flag is stored as false and the SDK
                    // logout receives presentLogin instead of the login page being shown here.
                    if (App.Container.Resolve<IPersistService>().GetValue<bool>(Constants.SolletixWebAuthLogin, out webAuthLogin) && presentLogin)
                    {
                        App.Container.Resolve<IPersistService>().SetValue<bool>(Constants.SolletixWebAuthLogin, false);
                        App.Container.Resolve<ISDK>().Logout(presentLogin);
                        return;
                    }  
                    
                    // With presentLogin false the user is only returned to the root page.
                    if (presentLogin)
                    {                  
                        var view = ViewFactory.GetViewWithType(PageBindingKeys.LoginPage) as IPresentationStyle;               // Grab Login page
                        if (view != null)
                        {
                            pagePresenter.PresentPage(view);
                        }
                    }
                });
            };

            if (!string.IsNullOrEmpty(accessToken) && !string.IsNullOrEmpty(pushToken))
            {
                App.Container.Resolve<IPushRegistration>().UnregisterDevice();
            }

            notifyAndPresentLoginScreen();
        }
    }
}

/*
 * Turns a tap on a home-screen cell into navigation. The cell's TargetPage is resolved to a view
 * by ViewFactory, and the view is configured according to the cell model's concrete type. The
 * cell's PagePresenter then shows it. Web cells can instead leave the app through UrlHelper,
 * opening the device browser or the sandboxed viewer, and scanner views start a scan rather than
 * being presented. Pages that need a signed-in user, and web URLs carrying user-id or access-token
 * placeholders, stop the flow with the login alert when the user service reports no credentials.
 * Taps that lead to presentation or scanning are recorded with the tracker.
 */
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.AlertHandling;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.Mobile.Localization;
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    public class HomeModelButtonHelper
    {
        /// <summary>
        /// Nothing happens for a null model, for an empty target (which is logged), or for a model
        /// without a PagePresenter, because that presenter is what shows the page.
        /// </summary>
        public static void HandleClick(HomeCellModel model)
        {
            var METHOD_NAME = "Homepage";
            if (model == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(model.TargetPage))
            {
                App.LoggerService.WriteMessage("No target specified. Will Ignore.");
                return;
            }

            if (model.PagePresenter != null)
            {
                // Awaits the login alert and writes a log entry unless the user cancelled. The
                // async lambda is started without being awaited, so HandleClick returns while the
                // alert is still showing.
                Action<HomeCellModel> showLoginIfNecessaryAndPush = async (HomeCellModel aModel) =>
                {
                    var result = await AppAlerts.ShowLoginAlert();
                    if (result != AlertResult.Cancel)
                    {
                        App.LoggerService.WriteMessage("SHOW LOGIN");
                    }
                };

                var userService = App.Container.Resolve<IUserAccountServiceV2>();
                // The view is obtained from the target key on each tap and is configured by the
                // type-specific branches below before any presentation.
                var view = ViewFactory.GetViewWithType(model.TargetPage);

                if (model is WebViewHomeCellModel)
                {
                    var webPagePresenter = view as IWebPagePresenter;
                    // If the view does not implement IWebPagePresenter, the web settings are
                    // skipped and the view goes on to the auth and presentation steps like any
                    // other.
                    if (webPagePresenter != null)
                    {
                        /* URLs that require access tokens will provide #ACCESSTOKEN#.
                         * If this is the case, and a user is not logged in, this URL
                         * cannot be built. Inform the user they must login to continue. */
                        if (UrlHelper.UrlRequiresAuthedUser(model.Url)
                            && !userService.UserHasCredentials())
                        {
                            showLoginIfNecessaryAndPush(model);
                            return;
                        }

                        // The checks run in order: auth requirement, then external launch, then
                        // sandbox. Only when none applies is the URL handed to the in-app web
                        // view.
                        if (model.DeviceLaunch)
                        {
                            UrlHelper.LaunchExternalUrl(
                                model.Url,
                                model.ErrorTitle,
                                model.ErrorMessage,
                                model.ErrorAction,
                                model.ErrorUrl);
                            return;
                        }
                        
#pragma warning disable CS0618 // Type or member is obsolete
                        if (model.UseSandboxedWebview)
                        {
                            UrlHelper.LaunchUrlInSandbox(model.Url);
                            return;
                        }
#pragma warning restore CS0618 // Type or member is obsolete
                        
                        // The URL is set as stored on the model. The cell's primary text becomes
                        // the page title only when the view is a ContentPage.
                        webPagePresenter.UrlString = model.Url;
                        var contentPage = view as ContentPage;
                        if (contentPage != null)
                        {
                            contentPage.Title = model.PrimaryText;
                        }
                    }
                }

                else if (model is NewsHomeCellModel)
                {
                    var newsModel = model as NewsHomeCellModel;
                    var messageDetailScreen = view as IMessageDetailScreen;
                    var messageCategories = view as IMessageCategoryIDs;
                    // The detail screen is pointed at the newest message of the news cell, and the
                    // cell's category IDs are passed on only if the view accepts them.
                    if (messageDetailScreen != null)
                    {
                        messageDetailScreen.MessageID = newsModel.GetMostRecentMessageId();
                    }

                    if (messageCategories != null)
                    {
                        messageCategories.CategoryIDs = newsModel.CategoryIDs;
                    }
                }

                else if (model is LocationHomeCellModel)
                {
                    var locationDetailScreen = view as ILocationDetailScreen;
                    if (locationDetailScreen != null)
                    {
                        locationDetailScreen.Location = (model as LocationHomeCellModel).Nearest;
                    }
                }

                // Runs for every model type after its view was configured, so a page that requires
                // auth still shows the login alert instead of opening.
                var authView = view as IAuthPage;
                if (authView != null && authView.PageRequiresAuth && !userService.UserHasCredentials())
                {
                    showLoginIfNecessaryAndPush(model);
                    return;
                }

                // A scanner view is not presented. The scan is started, the presenter is handed
                // over afterwards, and the method returns before the generic presentation step.
                if (model is ScanHomeCellModel && view is IScanner)
                {
                    var scanner = view as IScanner;
                    if (scanner != null)
                    {
                        App.Tracker.RecordEvent(METHOD_NAME, AnalyticsActions.Tapped, model.CellType);
                        scanner.Scan();
                        scanner.PagePresenter = model.PagePresenter;
                        return;
                    }
                }

                // Views that do not implement IPresentationStyle are not shown and produce no
                // tracking event.
                var pagePresentationable = view as IPresentationStyle;
                if (pagePresentationable != null)
                {
                    App.Tracker.RecordEvent(METHOD_NAME, AnalyticsActions.Tapped, model.CellType);
                    model.PagePresenter.PresentPage(pagePresentationable);
                }
            }
        }
    }
}

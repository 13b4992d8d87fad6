/*
 * Centralises app-wide error reporting for API failures and unexpected exceptions that other code
 * publishes over Xamarin.Forms MessagingCenter. The constructor registers every subscription, so
 * handlers are active only once an instance has been created. Each handler first writes a log line
 * and reports to App Center Crashes. It then switches to the main thread to show at most one alert
 * at a time, using the shared showingAlert flag. Unauthorized responses, and exceptions that are
 * not timeouts or connection failures, end in LogoutUser when a credential is set. The SMP and
 * domain V2 response types share one handler through the IAPIResponse interface.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.Domain.DTO.SMP;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Mobile.Localization;
using Microsoft.AppCenter.Crashes;
using NodaTime;
using Autofac;
using ElteVan.Domain.DTO.Core.Response.V0;
using System.Net;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;

namespace ElteVan.GUI.ErrorHandling
{
    //register error on event bus
    public class ErrorHandler
    {
        /// <summary>
        /// Set when an alert starts and cleared when its callback finishes, so an error that
        /// arrives while an alert is open is dropped rather than queued. It is only read and
        /// written inside main-thread callbacks, so the handlers never race on it.
        /// </summary>
        private bool showingAlert = false;
        private object _alertLock = new object();

        public ErrorHandler()
        {
            // Shared by the SMPBaseResponse and BaseDomainResponse subscriptions. A response with
            // no Errors object returns here, so it is neither logged, tracked nor shown, even if
            // its HttpCode is set.
            Action<IAPIResponse> handleAPIResponse = (response) =>
            {
                if (response.Errors == null)
                {
                    return;
                }

                //log all errors
                App.LoggerService.WriteMessage("**** RECEIVED DOMAIN V2 API ERRORCODE: " + response.Errors.Code + " **** " + response.Errors.Message);

                // Keys are added only for values that are present. For example, a 503 with error
                // code "E1" and no message gives HttpCode="ServiceUnavailable" (the enum name, not
                // 503), plus ErrorCode="E1".
                var properties = new Dictionary<string, string>();

                if (response.HttpCode.HasValue)
                {
                    properties["HttpCode"] = response.HttpCode.Value.ToString();
                }

                if (!string.IsNullOrEmpty(response.Status))
                {
                    properties["Status"] = response.Status;
                }

                if (response.Errors != null)
                {
                    if (!string.IsNullOrEmpty(response.Errors.Code))
                    {
                        properties["ErrorCode"] = response.Errors.Code;
                    }

                    if (!string.IsNullOrEmpty(response.Errors.Message))
                    {
                        properties["ErrorMessage"] = response.Errors.Message;
                    }
                }

                // The exception is created but never thrown. Its fixed text groups these reports
                // in Crashes, while the per-response details travel in the properties dictionary.
                Crashes.TrackError(new Exception("domain-api-error"), properties);

                // DisplayAlert must run on the UI thread. Logging and tracking above happen on the
                // publisher's thread before the switch.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    if (showingAlert)
                    {
                        return;
                    }

                    showingAlert = true;

                    string errorMessage = null;

                    if (response.Errors != null)
                    {
                        if (!string.IsNullOrEmpty(response.Errors.Code))
                        {
                            // A localized string keyed by the error code is preferred. If the
                            // lookup yields null or empty text, the server's own message is used
                            // instead, and if both are missing errorMessage stays null.
                            errorMessage = AppStrings.GetLocalizedString(response.Errors.Code);
                        }

                        if (string.IsNullOrEmpty(errorMessage) && !string.IsNullOrEmpty(response.Errors.Message))
                        {
                            errorMessage = response.Errors.Message;
                        }
                    }

                    // Fills the bracketed suffix of the alert. The error code wins; otherwise the
                    // HTTP status is used, e.g. 404 gives "HTTP:NotFound" because the nullable
                    // enum prints its name.
                    string code = null;

                    if (response.Errors != null && !string.IsNullOrEmpty(response.Errors.Code))
                    {
                        code = response.Errors.Code;
                    }
                    else if (response.HttpCode.HasValue)
                    {
                        code = "HTTP:" + response.HttpCode.ToString();
                    }

                    // A 503 is checked first and always shows the connection alert, even when
                    // IsUnauthorized is also true. An unauthorized response shows nothing when no
                    // credential is set. Everything else shows "message [code]", e.g. "Text [E1]",
                    // or " []" when both are empty.
                    if (response.HttpCode == System.Net.HttpStatusCode.ServiceUnavailable)
                    {
                        await App.AlertPresenter.DisplayAlert(AppResources.ErrorTitle, AppResources.ConnectionUnavailable, AppResources.Ok);
                    }
                    else if (response.IsUnauthorized)
                    {
                        if (App.Container.Resolve<IAuthService>().CredentialIsSet)
                        {
                            await App.AlertPresenter.DisplayAlert(AppResources.UnauthorizedUserTitle, String.Format("{0} [{1}]", errorMessage ?? "", code ?? ""), AppResources.Ok);
                            // Runs only after the user dismisses the alert, because DisplayAlert
                            // is awaited.
                            LogoutUser();
                        }
                    }
                    else
                    {
                        await App.AlertPresenter.DisplayAlert(AppResources.ServerErrorTitle, String.Format("{0} [{1}]", errorMessage ?? "", code ?? ""), AppResources.Ok);
                    }

                    // Cleared after the awaited alert closes, so later errors can raise their own
                    // alert.
                    showingAlert = false;
                });
            };

            // All three subscriptions share the APIError message name. MessagingCenter also
            // matches on the argument type, so each handler only sees messages published with its
            // own response type.
            MessagingCenter.Subscribe<object, SMPBaseResponse>(this, Domain.Constants.APIError, (sender, response) =>
            {
                if (response != null)
                {
                    handleAPIResponse(response);
                }
            });

            MessagingCenter.Subscribe<object, BaseDomainResponse>(this, Domain.Constants.APIError, (sender, response) =>
            {
                if (response != null)
                {
                    handleAPIResponse(response);
                }
            });

            // Unlike the V2 handler, this one tracks every message and maps ErrorCode to an alert.
            // 401 logs out a user who has a credential. 403 asks the user to retry. 2 shows the
            // server message. 9999 shows the connection alert. Any other code shows no alert.
            MessagingCenter.Subscribe<object, DomainResponse>(this, Domain.Constants.APIError, (sender, response) =>
            {
                //log all errors
                App.LoggerService.WriteMessage("**** RECEIVED API ERRORCODE: " + response.ErrorCode + " **** " + response.Message);

                var properties = new Dictionary<string, string>();
                // ErrorCode is an integer, so this key is always present, e.g. 401 becomes "401".
                properties["ErrorCode"] = response.ErrorCode.ToString();

                if (!string.IsNullOrEmpty(response.Message))
                {
                    properties["Message"] = response.Message;
                }

                Crashes.TrackError(new Exception("api-error"), properties);

                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    if (showingAlert)
                    {
                        return;
                    }

                    showingAlert = true;

                    if (response.ErrorCode == (int)HttpStatusCode.Unauthorized)
                    {
                        //log out user if logged in
                        if (App.Container.Resolve<IAuthService>().CredentialIsSet)
                        {
                            await App.AlertPresenter.DisplayAlert(AppResources.UnauthorizedUserTitle, AppResources.UnauthorizedUserBody, AppResources.Ok);
                            LogoutUser();
                        }
                    }
                    else if (response.ErrorCode == (int)HttpStatusCode.Forbidden)
                    {
                        await App.AlertPresenter.DisplayAlert(AppResources.UnexpectedError, AppResources.PleaseTryAgain, AppResources.Ok);
                    }
                    else if (response.ErrorCode == 2)
                    {
                        // known errors are any error where the message is worth telling the user about						
                        await App.AlertPresenter.DisplayAlert(AppResources.ServerErrorTitle, response.Message, AppResources.Ok);
                    }
                    else if (response.ErrorCode == 9999)
                    {
                        await App.AlertPresenter.DisplayAlert(AppResources.ErrorTitle, AppResources.ConnectionUnavailable, AppResources.Ok);
                    }

                    showingAlert = false;
                });
            });

            // Builds one message from the exception. For an AggregateException, inner exceptions
            // are walked in order, and the first TimeoutException or WebException replaces the
            // text and stops the loop. Other inner exceptions have their messages joined with
            // trailing spaces, e.g. inner messages "a" and "b" give "a b ".
            MessagingCenter.Subscribe<object, Exception>(this, Constants.APIException, (sender, exception) =>
            {
                //log all errors
                App.LoggerService.WriteMessage("**** RECEIVED API EXCEPTION: " + exception.Message + " **** " + exception.StackTrace);
                Crashes.TrackError(exception);

                string message = exception.Message;
                // A plain, non-aggregate exception keeps this true, so it logs out a user who has
                // a credential.
                var logoutUserOnException = true;

                var aggregateException = exception as AggregateException;

                if (aggregateException != null)
                {
                    message = "";
                    foreach (var e in aggregateException.InnerExceptions)
                    {
                        Crashes.TrackError(e);

                        // This compares exact types, so a subclass of TimeoutException or
                        // WebException falls to the else branch and keeps logout enabled.
                        if (e.GetType() == typeof(System.TimeoutException))
                        {
                            message = AppResources.Timeout;
                            logoutUserOnException = false;
                            break;
                        }
                        else if (e.GetType() == typeof(System.Net.WebException))
                        {
                            message = AppResources.ConnectionUnavailable;
                            logoutUserOnException = false;
                            break;
                        }
                        else
                        {
                            message += e.Message + " ";
                        }
                    }
                }

                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    if (showingAlert)
                    {
                        return;
                    }

                    showingAlert = true;

                    App.AlertPresenter.DisplayAlert(AppResources.ErrorTitle, message, AppResources.Ok);

                    // Logout requires both a non-timeout, non-connection failure and a credential
                    // being set. LogoutUser then repeats the credential check.
                    if(logoutUserOnException && App.Container.Resolve<IAuthService>().CredentialIsSet)
                    {
                        LogoutUser();
                    }

                    showingAlert = false;
                });
            });

            // Logs out straight away, with no alert, and does not check or touch showingAlert.
            MessagingCenter.Subscribe<object>(this, Constants.InvalidProfileFields, sender =>
            {
                App.LoggerService.WriteMessage("ERROR HANDLER: InvalidProfileFields, logging out user...");
                Crashes.TrackError(new Exception("Invalid profile fields; logging out user"));
                LogoutUser();
            });

            // Environment.FailFast ends the process at once without running finally blocks. The
            // log line and Crashes report are the only trace left.
            MessagingCenter.Subscribe<object, Exception>(this, Constants.ApplicationException, (sender, exception) =>
            {
                App.LoggerService.WriteMessage("*** RECEIVED APPLICATION EXCEPTION: " + exception.Message + " ****" + exception.StackTrace);
                Crashes.TrackError(exception);
                Environment.FailFast(exception.Message, exception);
            });
        }

        /// <summary>
        /// Does nothing when no credential is set. Otherwise it delegates to
        /// LoginHelper.Logout(true), so callers that skip their own check are still covered.
        /// </summary>
        public void LogoutUser()
        {
            if(!App.Container.Resolve<IAuthService>().CredentialIsSet)
            {
                return;
            }

            LoginHelper.Logout(true);
        }
    }
}

/*
 * Checks whether the mobile API answers by POSTing a SimpleRequest body to the URL from
 * ApiUrls.IsMobileServiceAvailable, with a JSON Accept header. It counts as available only when a
 * success status arrives within Constants.TimeoutInMilliseconds. One method blocks the calling
 * thread and the other awaits. Failures are written to App.LoggerService and reported through App
 * Center Crashes.
 */
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.GUI.Helpers;
using Microsoft.AppCenter.Crashes;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;

namespace ElteVan.Domain.Services.Implementations
{
    public class HealthService : IHealthService
    {
        /// <summary>
        /// Blocks the caller for up to Constants.TimeoutInMilliseconds. Task.Wait returns false on
        /// timeout without throwing, while a faulted request makes Wait throw, which the catch
        /// below handles.
        /// </summary>
        public bool MobileAPIAvailable()
        {
            try
            {
                Uri healthUrl = ApiUrls.IsMobileServiceAvailable();
                string healthUrlString = healthUrl.ToString();
                var httpClient = new HttpClient();

                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var task = httpClient.PostAsync(healthUrl, new SimpleRequest().ToHttpContent());
                // The && means Result is read only after Wait returned true, so reading it does
                // not block again. IsSuccessStatusCode covers statuses 200 to 299.
                if (task.Wait(Constants.TimeoutInMilliseconds) && task.Result.IsSuccessStatusCode)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                App.LoggerService.WriteMessage($"#### HealthService : {ex.Message} ####");
                Crashes.TrackError(ex);
            }

            // Reached on timeout, on a non-success status and after any exception. An exception is
            // therefore logged and tracked twice: once with its message and once as this generic
            // error.
            App.LoggerService.WriteMessage("#### HealthService : MOBILE API UNAVAILABLE ####");
            Crashes.TrackError(new Exception("mobile api unavailable"));
            return false;
        }

        public async Task<bool> IsMobileAPIAvailableAsync(CancellationToken token)
        {
            try
            {
                // When the caller passes no token, one is taken from a source created and kept
                // only here, so nothing outside can cancel the request or the delay.
                if (token == default(CancellationToken))
                {
                    var cancellationTokenSource = new CancellationTokenSource();
                    token = cancellationTokenSource.Token;
                }
                Uri healthUrl = ApiUrls.IsMobileServiceAvailable();
                string healthUrlString = healthUrl.ToString();
                var httpClient = new HttpClient();

                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var checkTask = httpClient.PostAsync(healthUrl, new SimpleRequest().ToHttpContent(), token);
                // WhenAny returns whichever task ends first. If the delay wins, or is cancelled
                // first, this returns false while the POST may still be running. If the POST
                // faulted, reading Result throws and the catch below handles it.
                if (await Task.WhenAny(checkTask, Task.Delay(Constants.TimeoutInMilliseconds, token)) == checkTask && checkTask.Result.IsSuccessStatusCode)
                {
                    return true;
                }
                // Unlike the blocking variant, a timeout or non-success status returns here
                // without logging. Only exceptions reach the lines below.
                return false;
            }
            catch (Exception ex)
            {
                App.LoggerService.WriteMessage($"#### HealthService : {ex.Message} ####");
                Crashes.TrackError(ex);
            }

            App.LoggerService.WriteMessage("#### HealthService : MOBILE API UNAVAILABLE ####");
            Crashes.TrackError(new Exception("mobile api unavailable"));
            return false;
        }
    }
}

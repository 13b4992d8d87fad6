/*
 * Sends blocking JSON HTTP requests (GET, POST, PUT, DELETE) to the API base address and turns
 * each reply into a SimpleResponse subtype. Each verb first asks the container's IHealthService
 * whether the mobile API is available and, if not, returns a new response with ErrorCode 9999 and
 * Successful false without sending anything. Otherwise it builds a fresh HttpClient and hands the
 * request task to HandleRequest. HandleRequest waits up to Timeout, then either deserializes a
 * success body or records the status code and body as an error. ObjectToHttpContent serializes an
 * object into UTF-8 JSON content for POST and PUT bodies, optionally with snake_case names.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SnakeCase.JsonNet;
using Autofac;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Helpers;
using Microsoft.AppCenter.Crashes;
using System.Collections.Generic;

namespace ElteVan.Domain.Services.Implementations
{
    public class RequestHandler
    {
        /// <summary>
        /// HandleRequest waits this many milliseconds for the response task before throwing a
        /// wrapped TimeoutException; it is read from Constants once, at construction.
        /// </summary>
        protected int Timeout { get; set; }
        protected string BaseUri { get; set; }

        public RequestHandler()
        {
            Timeout = Constants.TimeoutInMilliseconds;
            BaseUri = ApiUrls.BaseAddress().ToString();
        }

        public T Get<T>(string path, QueryStringPath request)
            where T : SimpleResponse, new()
        {
            // The joined key=value pairs follow the endpoint as its query string.
            return Get<T>(path + "?" + request.GetPath());
        }

        public T Get<T>(string path, JsonSerializerSettings settings = null)
            where T : SimpleResponse, new()
        {
            App.LoggerService.WriteMessage(path);

            // Created up front so the unavailable branch has an object to mark. On the request
            // path, HandleRequest replaces it through ref.
            T returnResponse = ((T) (Activator.CreateInstance(typeof(T))));

            var healthService = App.Container.Resolve<IHealthService>();

            // When the health check fails, no request is made and callers get a failed response
            // instead of an exception.
            if (!healthService.MobileAPIAvailable())
            {
                returnResponse.ErrorCode = 9999;
                returnResponse.Successful = false;
                return returnResponse;
            }
            try
            {
                // The client is disposed only after HandleRequest has blocked on both the response
                // and its body.
                using (var client = GetClient())
                {
                    var responseTask = client.GetAsync(path);
                   
                    HandleRequest(responseTask, ref returnResponse, settings);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request, including the wrapped timeout, reach the caller.
                throw ex;
            }
            return returnResponse;
        }

        public TOut Post<TIn, TOut>(string path, HttpContent input, JsonSerializerSettings settings = null)
            where TOut : SimpleResponse, new()
        {
            // Blocks to get the payload text so it can be logged before sending.
            var t = input.ReadAsStringAsync();
            App.LoggerService.WriteMessage(string.Format("POST: {0}\nPAYLOAD: {1}\n", path, t.Result));

            // Left null here, unlike the other verbs. It is created on the unavailable path, and
            // HandleRequest assigns it when the request runs.
            TOut returnResponse = default(TOut);

            var healthService = App.Container.Resolve<IHealthService>();

            if (!healthService.MobileAPIAvailable())
            {
                returnResponse = ((TOut)(Activator.CreateInstance(typeof(TOut))));
                returnResponse.ErrorCode = 9999;
                returnResponse.Successful = false;
                return returnResponse;
            }
            try
            {
                using (var client = GetClient())
                {
                    var responseTask = client.PostAsync(path, input);
                    HandleRequest(responseTask, ref returnResponse, settings);
                }
            }
            catch (Exception ex)
            {
                if (returnResponse == null)
                {
                    returnResponse = (TOut)Activator.CreateInstance(typeof(TOut));
                }

                // The failure is reported to App Center Crashes, tagged with the request path,
                // before it is rethrown.
                Dictionary<string, string> props = new Dictionary<string, string>()
                    {
                        { "path", path }
                    };

                Crashes.TrackError(ex, props);

                throw ex;
            }
            return returnResponse;
        }

        /// <summary>
        /// Unlike Post, this takes no serializer settings and logs only the path, so replies are
        /// read with default Json.NET settings.
        /// </summary>
        public TOut Put<TIn, TOut>(string path, HttpContent input)
            where TOut : SimpleResponse, new()
        {
            App.LoggerService.WriteMessage("PUT: " + path);

            TOut returnResponse = ((TOut)(Activator.CreateInstance(typeof(TOut))));

            var healthService = App.Container.Resolve<IHealthService>();

            if (!healthService.MobileAPIAvailable())
            {
                returnResponse.ErrorCode = 9999;
                returnResponse.Successful = false;
                return returnResponse;
            }
            try
            {
                using (var client = GetClient())
                {
                    var responseTask = client.PutAsync(path, input);
                    HandleRequest(responseTask, ref returnResponse);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnResponse;
        }

        /// <summary>
        /// Appends the query string the same way as Get; DELETE sends no body.
        /// </summary>
        public T Delete<T>(string path, QueryStringPath request)
            where T : SimpleResponse, new()
        {
            return Delete<T>(path + "?" + request.GetPath());
        }

        /// <summary>
        /// Same health check and error flow as Get, but the path is not logged and default
        /// serializer settings apply.
        /// </summary>
        public T Delete<T>(string path) where T : SimpleResponse, new()
        {
            T returnResponse = ((T)(Activator.CreateInstance(typeof(T))));

            var healthService = App.Container.Resolve<IHealthService>();

            if (!healthService.MobileAPIAvailable())
            {
                returnResponse.ErrorCode = 9999;
                returnResponse.Successful = false;
                return returnResponse;
            }
            try
            {
                using (var client = GetClient())
                {
                    var responseTask = client.DeleteAsync(path);
                    HandleRequest(responseTask, ref returnResponse);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnResponse;
        }
  
        /// <summary>
        /// Blocks the calling thread. A timeout is thrown inside an AggregateException, the same
        /// type that Wait or Result throws for a faulted task, so callers see one exception type
        /// for request failures.
        /// </summary>
        private void HandleRequest<T>(Task<HttpResponseMessage> responseTask, ref T response, JsonSerializerSettings settings = null)
            where T : SimpleResponse, new()
        {
            try
            {
                if (!responseTask.Wait(Timeout))
                {
                    throw new AggregateException(new TimeoutException());
                }
                // Wait has already succeeded, so Result returns without blocking further.
                var responseMessage = responseTask.Result;

                if (responseMessage.IsSuccessStatusCode)
                {
                    // The raw body is logged before it is deserialized.
                    var contentTask = responseMessage.Content.ReadAsStringAsync();
                    contentTask.Wait();
                    App.LoggerService.WriteMessage(contentTask.Result);
                    // Null settings means Json.NET defaults. Callers can pass settings to change
                    // naming or add converters.
                    if (settings == null)
                    {
                        response = JsonConvert.DeserializeObject<T>(contentTask.Result);
                    }
                    else
                    {
                        response = JsonConvert.DeserializeObject<T>(contentTask.Result, settings);
                    }
                }
                else
                {
                    // Non-success replies are not deserialized. For example, a 404 gives
                    // Successful false, ErrorCode 404 and ErrorMessage set to the raw body text.
                    response = new T();
                    response.Successful = false;
                    response.ErrorCode = (int)responseMessage.StatusCode;

                    var contentTask = responseMessage.Content.ReadAsStringAsync();
                    contentTask.Wait();
                    response.ErrorMessage = contentTask.Result;
                }
            }
            catch (AggregateException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a new client for each request. Relative paths from the verbs resolve against the
        /// API base address, and the client asks for JSON replies.
        /// </summary>
        private HttpClient GetClient()
        {
            var client = new HttpClient()
            {
                BaseAddress = new Uri(ApiUrls.BaseAddress())
            };
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }
    }

    /// <summary>
    /// Keeps a reference to the object and serializes it each time getHttpContent is called, so
    /// changes made to the object before a later call show up in that content.
    /// </summary>
    public class ObjectToHttpContent
    {
        private object _obj;
        private string objectConvertedToHttpContent;

        public ObjectToHttpContent(object obj)
        {
            _obj = obj;
        }

        private void ConvertObject(bool useSnakeCase)
        {
            // The snake-case branch writes through SnakeCaseJsonSerializer into a StringWriter to
            // get snake_case property names. The other branch keeps Json.NET's default names.
            if (useSnakeCase)
            {
                var serializer = new SnakeCaseJsonSerializer();

                using (StringWriter writer = new StringWriter())
                {
                    serializer.Serialize(writer, _obj);

                    objectConvertedToHttpContent = writer.ToString();
                }
            }
            else
            {
                objectConvertedToHttpContent = JsonConvert.SerializeObject(_obj);
            }
        }

        public HttpContent getHttpContent(bool useSnakeCase)
        {
            ConvertObject(useSnakeCase);
            // Sent as UTF-8 with media type application/json, matching the Accept header that
            // GetClient sets.
            return new StringContent(objectConvertedToHttpContent, Encoding.UTF8, "application/json");
        }
    }
}

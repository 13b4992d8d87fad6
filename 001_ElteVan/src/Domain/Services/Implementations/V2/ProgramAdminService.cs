/*
 * Sends beacon administration calls for a business program: setting a beacon's location, setting
 * its message, and searching beacons a page at a time. Each call builds a closure that reads the
 * user ID and access token from AuthService and posts a request object to an ApiUrls endpoint
 * through a new RequestHandler. The closure then turns the reply into a DomainResponse for
 * onFinish, or passes a thrown exception to onError. The closure goes to the inherited QueueTask,
 * and the call returns QueueTask's bool result. Delay instead blocks the caller for about a
 * second.
 */
using Autofac;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations.V2
{
    public class ProgramAdminService : ServiceBase, IProgramAdminService
    {
        /// <summary>
        /// Cached auth service, filled by the first read of AuthService or by the first assignment.
        /// </summary>
        private IAuthService _authService;
        public IAuthService AuthService
        {
            // Resolves IAuthService from App.Container on first read and reuses it after that, so
            // the container must be built before any request closure runs.
            get
            {
                if (_authService == null)
                {
                    _authService = App.Container.Resolve<IAuthService>();
                }
                return _authService;
            }
            set
            {
                // Only the first value sticks: once the field holds a service, from resolution or
                // from a setter, later assignments are ignored.
                if (_authService == null)
                {
                    _authService = value;
                }
            }
        }

		/// <summary>
		/// The returned bool is QueueTask's result, not the outcome of the request; that outcome
		/// arrives only through onFinish or onError when the closure runs.
		/// </summary>
		public bool SetLocation(string businessID, string programID, string beaconID, string locName, double lat, double lon, Action<DomainResponse> onFinish, Action<Exception> onError)
		{
            Func<bool> backgroundFunc = () =>
            {
                try
                {
                    // AuthService is read inside the closure, so the user ID and token are the
                    // ones current when the closure runs, not when SetLocation was called.
                    var request = new BeaconSetLocationRequest()
                    {
                        BusinessID = businessID,
                        ProgramID = programID,
                        UserID = AuthService.UserID,
                        AccessToken = AuthService.AccessToken,
                        BeaconID = beaconID,
                        LocationName = locName,
                        Latitude = lat,
                        Longitude = lon
                    };

                    var url = ApiUrls.BeaconSetLocation().ToString();
                    RequestHandler handler = new RequestHandler();
                    // The reply is typed as AuthResponse, but only Successful, ErrorCode and
                    // ErrorMessage are read from it here.
                    var response = handler.Post<BeaconSetLocationRequest, AuthResponse>(
                        url,
                        request.ToHttpContent(false)
                    );

                    if (response.Successful)
                    {
                        var modelView = new DomainResponse()
                        {
                            Code = DomainResponseCode.Success,
                        };

                        onFinish(modelView);
                    }
                    else
                    {
                        // A failure reply without an ErrorCode is reported as -1; for example, a
                        // null code with message "denied" gives Code Error, ErrorCode -1, Message
                        // "denied".
                        var modelView = new DomainResponse()
                        {
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Message = response.ErrorMessage
                        };

                        onFinish(modelView);
                    }
                }
                catch (Exception e)
                {
                    // If onError is null, the exception is dropped and no callback fires. Because
                    // onFinish runs inside the try, an exception thrown by onFinish itself also
                    // ends up here.
                    if (onError != null)
                    {
                        onError(e);
                    }
                }
                // The closure returns true whether the request succeeded, failed or threw, so
                // outcomes travel only through the callbacks.
                return true;
            };
                
            return QueueTask(backgroundFunc);
		}

		/// <summary>
		/// Same flow as SetLocation, posting the beacon ID and message text to the BeaconSetMessage
		/// endpoint.
		/// </summary>
		public bool SetMessage(string businessID, string programID, string beaconID, string message, Action<DomainResponse> onFinish, Action<Exception> onError)
		{
            Func<bool> backgroundFunc = () =>
            {
                try
                {
                    var request = new BeaconSetMessageRequest()
                    {
                        BusinessID = businessID,
                        ProgramID = programID,
                        UserID = AuthService.UserID,
                        AccessToken = AuthService.AccessToken,
                        BeaconID = beaconID,
                        Message = message
                    };

                    var url = ApiUrls.BeaconSetMessage().ToString();
                    RequestHandler handler = new RequestHandler();
                    var response = handler.Post<BeaconSetMessageRequest, AuthResponse>(
                        url,
                        request.ToHttpContent(false)
                    );

                    if (response.Successful)
                    {
                        var modelView = new DomainResponse()
                        {
                            Code = DomainResponseCode.Success,
                        };

                        onFinish(modelView);
                    }
                    else
                    {
                        var modelView = new DomainResponse()
                        {
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Message = response.ErrorMessage
                        };

                        onFinish(modelView);
                    }
                }
                catch (Exception e)
                {
                    if (onError != null)
                    {
                        onError(e);
                    }
                }
                return true;
            };
                
            return QueueTask(backgroundFunc);
		}

        /// <summary>
        /// On success the response's Beacons list becomes the payload; on failure the payload is
        /// null and the error fields are copied over.
        /// </summary>
        public bool BeaconSearch(string businessID, string programID, BeaconSearchDTO search, int pageNum, int itemsPerPage, Action<DomainPayloadResponse<List<Beacon>>> onFinish, Action<Exception> onError)
        {
            Func<bool> backgroundFunc = () =>
            {
                try
                {
                    // pageNum counts from zero, with Skip = itemsPerPage * pageNum. pageNum 2 with
                    // 25 per page gives Skip 50 and Take 25, and pageNum 0 starts at the first
                    // record.
                    var request = new BeaconSearchRequest()
                    {
                        BusinessID = businessID,
                        ProgramID = programID,
                        UserID = AuthService.UserID,
                        AccessToken = AuthService.AccessToken,
                        Search = search,
                        Skip = itemsPerPage * pageNum,
                        Take = itemsPerPage
                    };

                    var url = ApiUrls.SearchBeacon().ToString();
                    RequestHandler handler = new RequestHandler();
                    var response = handler.Post<BeaconSearchRequest, BeaconSearchResponse>(
                        url,
                        request.ToHttpContent(false)
                    );

                    if (response.Successful)
                    {
                        var modelView = new DomainPayloadResponse<List<Beacon>>()
                        {
                            Code = DomainResponseCode.Success,
                            Payload = response.Beacons
                        };

                        onFinish(modelView);
                    }
                    else
                    {
                        var modelView = new DomainPayloadResponse<List<Beacon>>()
                        {
                            Code = DomainResponseCode.Error,
                            ErrorCode = response.ErrorCode ?? -1,
                            Payload = null,
                            Message = response.ErrorMessage
                        };

                        onFinish(modelView);
                    }
                }
                catch (Exception e)
                {
                    if (onError != null)
                    {
                        onError(e);
                    }
                }
                return true;
            };
                
            return QueueTask(backgroundFunc);
        }

        /// <summary>
        /// Runs on the caller's thread and does not queue anything: it blocks for about one second,
        /// then calls completion with payload.
        /// </summary>
        public void Delay<T>(T payload, Action<T> completion)
        {
            try
            {
                var loadThread = Task.Delay(1000);
                // Waits at most 1001 ms for the 1000 ms delay and ignores the bool result, so
                // completion runs either way.
                loadThread.Wait(1001);
                completion.Invoke(payload);
            }
            catch (Exception e)
            {
                // Any exception, including one thrown by completion or caused by a null
                // completion, is logged and not rethrown.
                App.LoggerService.WriteMessage("Something blew up: " + e);
            }
        }
    }
}

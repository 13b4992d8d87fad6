/*
 * Wraps Users-domain token and user-info calls, all sent with DomainPublicAuth under the "Users"
 * preamble. Each operation has a synchronous method that builds a DomainRequest, runs it through
 * DomainRequestHandler.Execute, and reports a caught exception through an out parameter with a
 * null result. A callback overload wraps that method in a Func<bool> queued through
 * ServiceBase.QueueTask and routes the outcome to onFinish or onError. RefreshTokenAsync instead
 * builds an HttpRequest and hands back the Task from Http.MakeRequestAsync.
 */
using System;
using System.Threading.Tasks;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations
{
    public class UserDomainService : ServiceBase, IUserDomainService
    {
        /// <summary>
        /// The returned bool comes from QueueTask, not from the token call. The queued function
        /// returns false only when an exception was caught; a response carrying an error status
        /// still goes to onFinish and counts as true.
        /// </summary>
        public bool GetToken(Grant grant, string retailerID, string clientId, Action<DomainResponse<GetTokenResponse>> onFinish, Action<Exception> onError)
        {
            var asyncTask = new Func<bool>(() =>
            {
                Exception exception;
                // A non-null exception means the response is null, so onFinish is skipped and only
                // onError runs.
                var response = GetToken(grant, retailerID, clientId, out exception);
                if (exception != null)
                {
                    if (onError != null)
                    {
                        onError(exception);
                    }

                    return false;
                }

                if (onFinish != null)
                {
                    onFinish(response);
                }
                return true;
            });
            return QueueTask(asyncTask);
        }

        /// <summary>
        /// Copies the grant fields one to one into TokenRequest, together with the retailer and
        /// client IDs. Any exception from building or executing the request is caught, so the
        /// caller gets null and the exception instead.
        /// </summary>
        public DomainResponse<GetTokenResponse> GetToken(Grant grant, string retailerID, string clientId, out Exception exception)
        {
            exception = null;

            try
            {
                var request = new DomainRequest<TokenRequest>
                {
                    Path = DomainUriHelper.GetAccessTokenUri,
                    Method = System.Net.Http.HttpMethod.Post,
                    Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Users")),
                    Payload = new TokenRequest
                    {
                        GrantType = grant.GrantType,
                        Code = grant.AuthCode,
                        RedirectUri = grant.Redirect,
                        Email = grant.Email,
                        Password = grant.Password,
                        Scope = grant.Scope,
                        RetailerId = retailerID,
                        ClientId = clientId
                    }
                };

                var handler = new DomainRequestHandler();
                var response = handler.Execute<TokenRequest, GetTokenResponse>(request);
                return response;
            }
            catch (Exception e)
            {
                exception = e;
            }

            return null;
        }

        /// <summary>
        /// Same queuing pattern as GetToken: false only when an exception was caught, otherwise the
        /// response, successful or not, goes to onFinish.
        /// </summary>
        public bool RefreshToken(string refreshToken, string accessToken, string retailerID, Action<DomainResponse<TokenResponse>> onFinish, Action<Exception> onError)
        {
            var asyncTask = new Func<bool>(() =>
            {
                Exception exception;
                var response = RefreshToken(refreshToken, accessToken, retailerID, out exception);
                if (exception != null)
                {
                    if (onError != null)
                    {
                        onError(exception);
                    }

                    return false;
                }

                if (onFinish != null)
                {
                    onFinish(response);
                }
                return true;
            });
            return QueueTask(asyncTask);
        }

        /// <summary>
        /// Sends both the expired access token and the refresh token in the payload, under public
        /// auth rather than a user auth header.
        /// </summary>
        public DomainResponse<TokenResponse> RefreshToken(string refreshToken, string accessToken, string retailerID, out Exception exception)
        {
            exception = null;

            try
            {
                var request = new DomainRequest<RefreshTokenRequest>
                {
                    Path = DomainUriHelper.RefreshAccessTokenUri,
                    Method = System.Net.Http.HttpMethod.Post,
                    Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Users")),
                    Payload = new RefreshTokenRequest
                    {
                        RetailerId = retailerID,
                        AccessToken = accessToken,
                        RefreshToken = refreshToken
                    }
                };

                var handler = new DomainRequestHandler();
                var response = handler.Execute<RefreshTokenRequest, TokenResponse>(request);
                return response;
            }
            catch (Exception e)
            {
                exception = e;
            }

            return null;
        }

        /// <summary>
        /// Same queuing pattern as the other callback overloads. The bool reflects QueueTask, not
        /// the outcome.
        /// </summary>
        public bool GetUserInfo(string refreshToken, string accessToken, string retailerID, Action<DomainResponse<UserInfoResponse>> onFinish, Action<Exception> onError)
        {
            var asyncTask = new Func<bool>(() =>
            {
                Exception exception;
                var response = GetUserInfo(refreshToken, accessToken, retailerID, out exception);
                if (exception != null)
                {
                    if (onError != null)
                    {
                        onError(exception);
                    }

                    return false;
                }

                if (onFinish != null)
                {
                    onFinish(response);
                }
                return true;
            });
            return QueueTask(asyncTask);
        }

        /// <summary>
        /// The tokens travel in the payload while the request itself uses public auth. An exception
        /// gives a null response with the exception in the out parameter.
        /// </summary>
        public DomainResponse<UserInfoResponse> GetUserInfo(string refreshToken, string accessToken, string retailerID, out Exception exception)
        {
            exception = null;

            try
            {
                var request = new DomainRequest<UserInfoRequest>
                {
                    Path = DomainUriHelper.GetUserInfoUri,
                    Method = System.Net.Http.HttpMethod.Post,
                    Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Users")),
                    Payload = new UserInfoRequest
                    {
                        RetailerId = retailerID,
                        AccessToken = accessToken,
                        RefreshToken = refreshToken
                    }
                };

                var handler = new DomainRequestHandler();
                var response = handler.Execute<UserInfoRequest, UserInfoResponse>(request);
                return response;
            }
            catch (Exception e)
            {
                exception = e;
            }

            return null;
        }

        // async calls
        public Task<DomainResponse<TokenResponse>> RefreshTokenAsync(string retailerID, string refreshToken, string accessToken)
        {
            // The token comes from a source created only here, so this overload cannot be
            // cancelled from outside.
            var cancellationTokenSource = new System.Threading.CancellationTokenSource();
            return this.RefreshTokenAsync(retailerID, refreshToken, accessToken, cancellationTokenSource.Token);
        }

        /// <summary>
        /// The argument order puts retailerID first, unlike the synchronous RefreshToken, which
        /// takes the refresh token first. Exceptions are not caught in this method.
        /// </summary>
        public Task<DomainResponse<TokenResponse>> RefreshTokenAsync(string retailerID, string refreshToken, string accessToken, System.Threading.CancellationToken cancelToken)
        {
            // Uses the string form of the refresh Uri as the HttpRequest path.
            var path = DomainUriHelper.RefreshAccessTokenUri.ToString();
            var request = new HttpRequest<RefreshTokenRequest>
            {
                Path = path,
                Method = System.Net.Http.HttpMethod.Post,
                Authorization = new DomainPublicAuth(DomainConfig.GetPreambleForDomain("Users")),
                Payload = new RefreshTokenRequest
                {
                    RetailerId = retailerID,
                    AccessToken = accessToken,
                    RefreshToken = refreshToken
                }
            };
            return Http.MakeRequestAsync<RefreshTokenRequest, DomainResponse<TokenResponse>>(request, cancelToken);

        }
    }
}

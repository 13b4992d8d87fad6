/*
 * Supplies the current user's information by fetching it asynchronously and caching it.
 * GetUserAccount queues a task that reads the refresh and access tokens from the auth service and
 * calls the user domain service. It then reports the outcome through callbacks and MessagingCenter
 * broadcasts. A successful payload is stored in CurrentUser, which a lock guards because the
 * queued task and UI code can both reach it, and ClearServiceCache resets it.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;
using ElteVan.Domain;
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Services.Implementations
{
    public class SolleTixUserService : ServiceBase, IUserAccountServiceV2
    {
        /// <summary>
        /// Lock object used only by the CurrentUser getter and setter.
        /// </summary>
        object _currentUserLock = new object();
        IUserInfo _currentUser;

        public IUserInfo CurrentUser
        {
            get
            {
                lock (_currentUserLock)
                {
                    return _currentUser;                   
                }
            }
            set
            {
                lock (_currentUserLock)
                {
                    _currentUser = value;
                }
            }
        }


        /// <summary>
        /// Returns false and queues nothing when onFinish is null. Otherwise it returns true as
        /// soon as the fetch is queued, before any result exists, and the result arrives later
        /// through the callbacks.
        /// </summary>
        public bool GetUserAccount(string businessID, Action<DomainPayloadResponse<IUserInfo>> onFinish, Action<Exception> OnError)
        {
            if (onFinish == null)
                return false;
            
            var fetch = new Func<Task<bool>>(async () => {
                var service = App.Container.Resolve<IUserDomainService>();

                var authService = App.Container.Resolve<IAuthService>();

                var refresh = authService.RefreshToken;
                // The access token is awaited, but the refresh token is read directly; both are
                // passed to GetUserInfo.
                var access = await authService.GetAccessToken();
                Exception exception;

                var response = service.GetUserInfo(refresh, access, businessID, out exception);

                // An exception is broadcast as APIException and passed to OnError if one was
                // given. onFinish is then not called.
                if (exception != null)
                {
                    MessagingCenter.Send<object,Exception>(this, Domain.Constants.APIException, exception);

                    if (OnError != null)
                        OnError(exception);

                    return false;
                }

                var userPayloadResponse = new DomainPayloadResponse<IUserInfo>();

         

                // The user is cached only when the response is successful and has a payload;
                // otherwise nothing cached before this call is changed.
                if (response.IsSuccessful && response.Payload != null)
                {
                    CurrentUser = response.Payload;
                    userPayloadResponse.Code = DomainResponseCode.Success;
                    userPayloadResponse.Payload = response.Payload; 
                }
                else
                {
                    userPayloadResponse.Code = DomainResponseCode.Error;
                    // The HTTP code becomes the numeric ErrorCode. The message stays null when the
                    // response carries no Errors object, and the whole response is broadcast as
                    // APIError.
                    userPayloadResponse.ErrorCode = (int)response.HttpCode;
                    userPayloadResponse.Message = response.Errors?.Message;

                    MessagingCenter.Send<object, BaseDomainResponse>(this, Domain.Constants.APIError, response);
                }

                if (onFinish != null)
                    onFinish(userPayloadResponse);

                return true;
            });

            QueueTask(fetch);

            return true;
        }

        public void ClearServiceCache()
        {
            CurrentUser = null;
        }
      

        /// <summary>
        /// Both must hold: the auth service reports a credential, and the persist service returns
        /// true for its lookup of the logged-in key.
        /// </summary>
        public bool UserHasCredentials()
        {
            var userService = App.Container.Resolve<IAuthService>();

            bool value;
            var userHasEmail = App.Container.Resolve<IPersistService>().GetValue<bool>(Domain.Constants.UserHasLoggedInKey, out value);

            return userService.CredentialIsSet && userHasEmail;
        }

        public bool ResendEmailVerification(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            return false;
        }

        public bool CheckCredentials(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            return false;
        }

        public bool GetEmptyUserAccount(string businessID, Action<DomainPayloadResponse<UserAccount>> onFinish, Action<Exception> OnError)
        {
           return false;
        }

        public bool LinkSocialAccount(string businessID, Domain.DTO.User.V2.Claim claim, Action<DomainResponse> onFinish, Action<Exception> onError)
        {
            return false;
        }

        public bool GetUserSettings(string businessID, Action<DomainPayloadResponse<Dictionary<NotificationType, NotificationPreference>>> onFinish, Action<Exception> onError)
        {
            return false;
        }

        public bool SaveUserSettings(string businessID, Dictionary<NotificationType, bool> settings, Action<DomainResponse> onFinish, Action<Exception> onError)
        {
            return false;
        }

        public bool RegisterMobileDevice(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            return false;
        }

        public bool UnregisterMobileDevice(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            return false;
        }

        public bool RegisterAppInfo(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            return false; 
        }

        public bool SignupEditV2(string businessID, UserAccount modifiedAccount, Action<DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>> onFinish, Action<Exception> OnError)
        {
            return false;
        }

        public bool SocialSignupEditV2(string businessID, string rawUserData, Domain.DTO.User.V2.Claim claim, Action<DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>> onFinish, Action<Exception> OnError)
        {
            return false;
        }
    }

}

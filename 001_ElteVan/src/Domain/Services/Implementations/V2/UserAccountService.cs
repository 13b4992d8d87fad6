/*
 * Wraps the backend's user-account endpoints. Each request method builds a request, mostly from
 * the caller's business ID and the user ID and tokens held by the auth service, and sends it
 * through a new RequestHandler inside a background job. The outcome comes back through onFinish or
 * the error callback. Most successful calls pass the response to AuthService.SetTokens, so
 * refreshed tokens are kept for the next call, and the account calls also store the account in
 * CurrentUser, the one piece of state shared across calls. The bool each request method returns is
 * whatever SpawnTask or QueueTask returns, not the result of the request. When the SolleTix SDK is
 * enabled, the constructor also forwards its user-state updates over MessagingCenter.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Text;

using Autofac;
using Xamarin.Forms;
using SolleTix.SDK;
using Newtonsoft.Json;
using NodaTime.Serialization.JsonNet;

using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.Services.Implementations.V2.Response;

using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Services.Implementations.V2 {
    public class UserAccountService : ServiceBase, IUserAccountServiceV2
    {
        /// <summary>
        /// Guards only the read and write of the _currentUser reference. A caller that gets the
        /// account and then changes its properties does so outside this lock.
        /// </summary>
        private object _currentUserLock = new object();
        /// <summary>
        /// Set once and never cleared, so the SolleTix auth action is logged at most once per
        /// service instance, however many login updates arrive.
        /// </summary>
        private bool _postedAuthAction;
        private IUserInfo _currentUser;
        /// <summary>
        /// Within this class it is set on success by GetUserAccount, SignupEditV2 and
        /// SocialSignupEditV2, and cleared by ClearServiceCache. It is null until one of those
        /// runs.
        /// </summary>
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
        protected IAuthService _authService;
        /// <summary>
        /// Resolved from App.Container on the first read and cached after that. The setter only
        /// stores a value while nothing is cached yet, so an injected instance replaces the
        /// container's one only if it is set before the first read; later sets are ignored.
        /// </summary>
        protected IAuthService AuthService {
            get {
                if (_authService == null) {
                    _authService = App.Container.Resolve<IAuthService>();
                }
                return _authService;
            }
            set {
                if (_authService == null) {
                    _authService = value;
                }
            }
        }
        protected IPushTokenStorage _pushStorageService;
        /// <summary>
        /// Resolved from App.Container on the first read and cached after that. Unlike AuthService,
        /// it has no setter.
        /// </summary>
        protected IPushTokenStorage PushStorageService {
            get {
                if (_pushStorageService == null) {
                    _pushStorageService = App.Container.Resolve<IPushTokenStorage> ();
                }

                return _pushStorageService;
            }
        }

        /// <summary>
        /// The lambda below captures this instance, so every update checks and sets this service's
        /// own _postedAuthAction flag.
        /// </summary>
        public UserAccountService() : base() { 
            if (App.SolletixEnabled) {
                // Subscribes to a static SDK event, so the handler runs for every SolleTix
                // user-state update from then on. This only happens when SolleTix is enabled at
                // construction.
                SolleTixSDK.UpdatedUserStateHandler += (object sender, UpdatedUserStateEventArgs e) => {
                    App.LoggerService.WriteMessage("SolleTix-XamarinSDK: UpdatedUserState: Registered: " + e.SolleTixUser.Registered + " LoggedIn: " + e.SolleTixUser.LoggedIn);

                    // The service itself is the sender. Subscribers receive the whole
                    // SolleTixUser, not just the flags logged above.
                    Xamarin.Forms.MessagingCenter.Send<object, SolleTixUser>(this, Constants.SolletixUserUpdate, e.SolleTixUser);
                    // Looked up on each update, so the action string is read at the time of the
                    // update rather than at construction.
                    string action = AppStrings.GetString(Constants.SolleTixSDKAuthAction);
                    // The action is logged only once SolleTix reports the user as logged in and a
                    // non-empty action string is configured. Until then later updates can still
                    // trigger it.
                    if (!_postedAuthAction && e.SolleTixUser.LoggedIn && !string.IsNullOrEmpty(action)) {
                        _postedAuthAction = true;
                        SolleTixSDK.LogAction(action);
                    }
                };
            }
        }

        /// <summary>
        /// Returns true only when the auth service holds credentials and the persisted
        /// UserHasLoggedInKey flag is true. Neither is enough alone: tokens present with the flag
        /// false gives false. Runs synchronously and makes no network call.
        /// </summary>
        public virtual bool UserHasCredentials() {
            bool authCredentials =  AuthService.CredentialIsSet;
            // The out value from GetValue is not consulted; only the returned bool counts.
            bool ignored;
            bool userPreviouslyLoggedIn = App.Container.Resolve<IPersistService>().GetValue<bool>(Constants.UserHasLoggedInKey, out ignored);
            return authCredentials && userPreviouslyLoggedIn;
        }

        /// <summary>
        /// Validates the stored tokens with the server in a job started by SpawnTask. businessID is
        /// accepted but not sent. On success the returned tokens replace the stored ones before
        /// onFinish runs.
        /// </summary>
        public virtual bool CheckCredentials(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            Action work = () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    string getPath = ApiUrls.CheckCredentials().ToString();

                    // The token fields are read from AuthService when the job runs, not when
                    // CheckCredentials is called. The access token is taken as currently held,
                    // without going through GetAccessToken.
                    HttpContent content = HttpRestHelpers.ToHttpContent(new RequestWithAuth()
                    {
                        AccessToken = AuthService.AccessToken,
                        UserID = AuthService.UserID,
                        RefreshToken = AuthService.RefreshToken
                    });

                    // Any exception from serialization or the network goes to OnError instead of
                    // onFinish. If onFinish itself throws inside the try, OnError runs as well.
                    AuthResponse response = rh.Post<RequestWithAuth, AuthResponse>(getPath, content);

                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainResponse() { Success = true, Code = DomainResponseCode.Success });
                    }
                    else {
                        // A missing server error code is reported as -1; for example, a null
                        // ErrorCode with a message gives ErrorCode -1 and that message. Unlike the
                        // success branch, Success is not assigned here.
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                }
                catch (Exception ex)
                {
                    OnError(ex);
                }
            };

            return SpawnTask(work);
        }
        /// <summary>
        /// Fetches the signed-in user's account through QueueTask. The job returns true once a
        /// callback has run and false after OnError, and that value is handed back to QueueTask.
        /// </summary>
        public virtual bool GetUserAccount(string businessID, Action<DomainPayloadResponse<IUserInfo>> onFinish, Action<Exception> OnError) {
            
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();
                    var uri = ApiUrls.GetUserAccount();
                    var getPath = uri.ToString();
                    var content = new RequestWithAuth()
                    {
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        RefreshToken = AuthService.RefreshToken
                    };
                    // Awaited before the body is serialized, so the access token in the request is
                    // the one the auth service provides at that moment, not the raw stored field.
                    content.AccessToken = await AuthService.GetAccessToken();
                    App.LoggerService.WriteMessage("### GOT HERE ###");
                    var settings = new JsonSerializerSettings();
                    // Adds NodaTime converters backed by the TZDB provider to Newtonsoft.Json, so
                    // NodaTime values in the returned account can be deserialized. The same setup
                    // appears in each call here that returns an account.
                    settings.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
                    var httpContent = HttpRestHelpers.ToHttpContent(content, false);
                    AuthUserAccountResponse response = rh.Post<RequestWithAuth, AuthUserAccountResponse>(getPath, httpContent, settings);
                    
                    if (response.Successful)
                    {
                        
                        // The cached account is replaced by the server's object rather than
                        // merged, so earlier changes held on the previous CurrentUser object are
                        // no longer reachable through it.
                        CurrentUser = response.Account;
                        // LoginType is set to ElteVan only when none was recorded and the account
                        // is not claim-only, so an existing social login type is kept.
                        if ((int)AuthService.LoginType == (int)LoginType.NotSet && !response.Account.IsAuthClaimOnly) {
                            AuthService.LoginType = LoginType.ElteVan;
                        }
                        AuthService.SetTokens(response);
                        
                        // The payload is the same object that was just stored in CurrentUser, so
                        // the caller and the cache share it.
                        onFinish(new DomainPayloadResponse<IUserInfo>() { Code = DomainResponseCode.Success, Payload = response.Account });
                    }
                    else
                    {
                        // A failed response still passes response.Account as the payload, while
                        // CurrentUser, LoginType and the stored tokens are left unchanged.
                        onFinish(new DomainPayloadResponse<IUserInfo>() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage, Payload = response.Account });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    OnError(ex);
                    return false;
                }
            };
            return QueueTask(work, 1, 0);

        }

        /// <summary>
        /// Fetches a blank account template for businessID with a GET and no auth data, in a
        /// SpawnTask job. Both callbacks are null-checked: with onFinish null the request still
        /// goes out but its result is dropped and LoginType is left alone; with onError null,
        /// exceptions are swallowed.
        /// </summary>
        public virtual bool GetEmptyUserAccount(string businessID, Action<DomainPayloadResponse<UserAccount>> onFinish, Action<Exception> onError)
        {
            Action work = () => {
                try
                {
                    RequestHandler rh = new RequestHandler();
                    var uri = ApiUrls.GetEmptyUserAccount();
                    // The business ID is joined onto the URI string with no separator or encoding
                    // added here, so the endpoint from ApiUrls must already end where the ID goes.
                    var getPath = uri.ToString() + businessID;

                    var settings = new JsonSerializerSettings();
                    settings.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);

                    var response = rh.Get<UserAccountResponse>(getPath, settings);

                    if (onFinish != null)
                    {
                        if (response.Successful)
                        {
                            // Resolved from the container here instead of through the AuthService
                            // property. Success always sets the login type to ElteVan.
                            App.Container.Resolve<IAuthService>().LoginType = LoginType.ElteVan;
                            onFinish(new DomainPayloadResponse<UserAccount>() { Code = DomainResponseCode.Success, Payload = response.Account });
                        }
                        else
                        {
                            onFinish(new DomainPayloadResponse<UserAccount>() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage, Payload = response.Account });
                        }
                    }
                }
                catch (Exception ex)
                {
                    if(onError != null) onError(ex);
                }
            };

            return SpawnTask(work);
        }
        /// <summary>
        /// Saves edits to the current account through QueueTask. The UserAccount is turned into a
        /// SimplifiedUserAccountDTO by an explicit cast before sending, and the access token is
        /// awaited from the auth service before the post.
        /// </summary>
        public virtual bool SignupEditV2(string businessID, UserAccount modifiedAccount, Action<DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>> onFinish, Action<Exception> OnError) {
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    var uri = ApiUrls.SignupEditV2();
                    var getPath = uri.ToString();

                    var content = new UpdateUserAccountRequest()
                    {
                        Account = (SimplifiedUserAccountDTO)modifiedAccount,
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        RefreshToken = AuthService.RefreshToken
                    };
                    content.AccessToken = await AuthService.GetAccessToken();
                    var settings = new JsonSerializerSettings();
                    settings.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
                    var httpContent = HttpRestHelpers.ToHttpContent(content);

                    AuthUserAccountResponse response = rh.Post<UpdateUserAccountRequest, AuthUserAccountResponse>(getPath, httpContent, settings);

                    // Built before the success check, so both branches return the server's account
                    // together with the list of authentication providers the server accepts.
                    var userPayload = new Tuple<UserAccount, List<ClaimType>>(response.Account, response.AcceptedAuthenticationProviders);

                    if (response.Successful)
                    {
                        // CurrentUser becomes the caller's modifiedAccount, not response.Account,
                        // so the cache holds the object the caller edited while the payload
                        // carries the server's copy.
                        CurrentUser = modifiedAccount;
                        AuthService.SetTokens(response);
                        onFinish(new DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>() { Code = DomainResponseCode.Success, Payload = userPayload});
                    }
                    else
                    {
                        onFinish(new DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage, Payload = userPayload  });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    OnError(ex);
                    return false;
                }
            };

            return QueueTask(work,1,0);
        }

        /// <summary>
        /// Creates or updates an account from a single social claim in a SpawnTask job. The request
        /// carries only the business ID and a new account holding that claim and rawUserData, with
        /// no user ID or tokens.
        /// </summary>
        public virtual bool SocialSignupEditV2(string businessID, string rawUserData, Claim claim, Action<DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>> onFinish, Action<Exception> OnError)
        {
            Action work = () => {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    var uri = ApiUrls.SocialSignupEditV2();
                    var getPath = uri.ToString();

                    var socialAcount = new SimplifiedUserAccountDTO();
                    socialAcount.Claims = new Dictionary<ClaimType, Claim>();
                    // The claims dictionary holds exactly this one claim, keyed by its type. A
                    // null claim throws here, and the exception goes to OnError.
                    socialAcount.Claims.Add(claim.Type, claim);
                    socialAcount.RawUserData = rawUserData;

                    var content = new CreateUserAccountRequest()
                    {
                        Account = socialAcount,
                        BusinessID = businessID
                    };

                    HttpContent httpContent = HttpRestHelpers.ToHttpContent(content);


                    var settings = new JsonSerializerSettings();
                    settings.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);

                    AuthUserAccountResponse response = rh.Post<CreateUserAccountRequest, AuthUserAccountResponse>(getPath, httpContent, settings);

                    var userPayload = new Tuple<UserAccount, List<ClaimType>>(response.Account, response.AcceptedAuthenticationProviders);

                    if (response.Successful)
                    {
                        CurrentUser = response.Account;
                        // Only Facebook and Google claims set LoginType. Any other claim type
                        // leaves the previous login type as it was, while CurrentUser and the
                        // tokens are still updated.
                        if (claim.Type == ClaimType.Facebook)
                        {
                            AuthService.LoginType = LoginType.Facebook;
                        }
                        else if (claim.Type == ClaimType.Google)
                        {
                            AuthService.LoginType = LoginType.Google;
                        }

                        AuthService.SetTokens(response);
                        onFinish(new DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>() { Code = DomainResponseCode.Success, Payload = userPayload });
                    }
                    else
                    {
                        onFinish(new DomainPayloadResponse<Tuple<UserAccount, List<ClaimType>>>() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage, Payload = userPayload });
                    }

                }
                catch (Exception ex)
                {
                    OnError(ex);
                }
            };


            return SpawnTask(work);
        }

        /// <summary>
        /// Asks the server to resend the verification email for the current user, with the access
        /// token obtained through GetAccessToken. CurrentUser is not touched; on success only the
        /// tokens are refreshed.
        /// </summary>
        public virtual bool ResendEmailVerification(string businessID, Action<DomainResponse> onFinish, Action<Exception> onError) {
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    var uri = ApiUrls.ResendVerification();
                    var getPath = uri.ToString();
                    var content = new RequestWithAuth()
                    {
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        RefreshToken = AuthService.RefreshToken

                    };
                    content.AccessToken = await AuthService.GetAccessToken();

                    AuthResponse response = rh.Post<RequestWithAuth, AuthResponse>(getPath, HttpRestHelpers.ToHttpContent(content));

                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                    }
                    else
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    onError(ex);
                    return false;
                }
            };
            return QueueTask(work, 1, 0);
        }

        //A bit different than the other 2, in that this doesn't change the user account
        public bool LinkSocialAccount(string businessID, Claim claim, Action<DomainResponse> onFinish, Action<Exception> onError)
        {
            // Sends the claim with the current user ID and tokens in a QueueTask job. Success
            // stores the returned tokens and changes neither CurrentUser nor LoginType, unlike
            // SocialSignupEditV2.
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    var uri = ApiUrls.LinkSocialAccount();
                    var getPath = uri.ToString();
                    var content = new LinkSocialAccountRequest()
                    {
                        UserID = AuthService.UserID,
                        BusinessID = businessID,
                        Claim = claim,
                        RefreshToken = AuthService.RefreshToken
                    };

                    content.AccessToken = await AuthService.GetAccessToken();

                    AuthResponse response = rh.Post<LinkSocialAccountRequest, AuthResponse>(getPath, HttpRestHelpers.ToHttpContent(content));

                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                    }
                    else
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    onError(ex);
                    return false;
                }
            };
           return QueueTask(work, 1, 0);
        }


        /// <summary>
        /// Loads notification preferences. The server may answer in either of two shapes:
        /// NotificationPreferences is used as it is when present, and otherwise the plain
        /// NotificationSettings map is converted.
        /// </summary>
        public virtual bool GetUserSettings(string businessID, Action<DomainPayloadResponse<Dictionary<NotificationType, NotificationPreference>>> onFinish, Action<Exception> onError)
        {
            Func<Task<bool>> work = async () =>
                {
                    try
                    {
                        RequestHandler rh = new RequestHandler();

                        var uri = ApiUrls.GetUserSettings();
                        var getPath = uri.ToString();
                        var content = new GetUserSettingsRequest()
                        {
                            BusinessID = businessID,
                            UserID = AuthService.UserID,
                            RefreshToken = AuthService.RefreshToken
                        };
                        content.AccessToken = await AuthService.GetAccessToken();
                        var httpContent = HttpRestHelpers.ToHttpContent(content);
                        GetUserSettingsResponse response = rh.Post<GetUserSettingsRequest, GetUserSettingsResponse>(getPath, httpContent);
                        if (response.Successful)
                        {
                            AuthService.SetTokens(response);
                            var result = new DomainPayloadResponse<Dictionary<NotificationType, NotificationPreference>>() { Code = DomainResponseCode.Success };
                            if (response.NotificationPreferences != null)
                            {
                                result.Payload = response.NotificationPreferences;
                            }
                            else if (response.NotificationSettings != null)
                            {
                                var temp = new Dictionary<NotificationType, NotificationPreference>();
                                // Each bool becomes a preference marked UserSet false. For
                                // example, an entry whose value is true yields a preference with
                                // that key as Type, On true and UserSet false. If both response
                                // fields are null, the success result goes out with Payload never
                                // assigned.
                                foreach (var pair in response.NotificationSettings)
                                {
                                    temp[pair.Key] = new NotificationPreference()
                                    {
                                        Type = pair.Key,
                                        On = pair.Value,
                                        UserSet = false
                                    };
                                }
                                result.Payload = temp;
                            }
                            onFinish(result);
                        }
                        else
                        {
                            // On failure the payload is an empty dictionary rather than null, so
                            // callers can iterate it without a null check.
                            onFinish(new DomainPayloadResponse<Dictionary<NotificationType, NotificationPreference>>() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage, Payload = new Dictionary<NotificationType, NotificationPreference>() });
                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        onError(ex);
                        return false;
                    }
                };
            return QueueTask(work, 1, 0);
        }

        /// <summary>
        /// Sends the caller's map of type to on/off as NotificationSettings. This is the plain
        /// shape GetUserSettings can convert from, not the NotificationPreference form. Success
        /// stores the returned tokens.
        /// </summary>
        public virtual bool SaveUserSettings(string businessID, Dictionary<NotificationType, bool> settings, Action<DomainResponse> onFinish, Action<Exception> onError)
        {

            Func<Task<bool>> work = async () =>
                {
                    try
                    {
                        RequestHandler rh = new RequestHandler();

                        var uri = ApiUrls.SaveUserSettings();
                        var getPath = uri.ToString();
                        var content = new SaveUserSettingsRequest()
                        {
                            BusinessID = businessID,
                            UserID = AuthService.UserID,
                            NotificationSettings = settings,
                            RefreshToken = AuthService.RefreshToken
                        };
                        content.AccessToken = await AuthService.GetAccessToken();
                        SaveUserSettingsResponse response = rh.Post<SaveUserSettingsRequest, SaveUserSettingsResponse>(getPath, HttpRestHelpers.ToHttpContent(content));
                        if (response.Successful)
                        {
                            AuthService.SetTokens(response);
                            onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                        }
                        else
                        {
                            onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        onError(ex);
                        return false;
                    }
                };
            return QueueTask(work, 1, 0);
        }

        /// <summary>
        /// Drops only the cached account. Tokens, LoginType and the cached auth service stay as
        /// they are, and _postedAuthAction is not reset, so a later login does not log the SolleTix
        /// action again.
        /// </summary>
        public virtual void ClearServiceCache()
        {
            CurrentUser = null;
        }

        /// <summary>
        /// Sends this device's push token from IPushTokenStorage, together with the current user ID
        /// and tokens, to register the device for the user. Success stores the returned tokens.
        /// </summary>
        public virtual bool RegisterMobileDevice(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();
                    var uri = ApiUrls.RegisterMobileDevice();
                    var getPath = uri.ToString();

                    // Resolved from the container on each call rather than through
                    // PushStorageService.
                    var assumedPushService = App.Container.Resolve<IPushTokenStorage>();
                    var registerDeviceRequest = new RegisterMobileDeviceRequest()
                    {
                        BusinessID = businessID,
                        UserID = AuthService.UserID,
                        MobileDeviceKey = assumedPushService.GetToken(),
                        RefreshToken = AuthService.RefreshToken
                    };
                    registerDeviceRequest.AccessToken = await AuthService.GetAccessToken();
                    HttpContent content = HttpRestHelpers.ToHttpContent(registerDeviceRequest);

                    var response = rh.Post<RegisterMobileDeviceRequest, RegisterMobileDeviceResponse>(getPath, content);
                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                    }
                    else
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    OnError(ex);
                    return false;
                }
            };
            return QueueTask(work, 1, 0);

        }
        /// <summary>
        /// The user ID and access token are read synchronously before queuing. The request
        /// therefore uses the values current at call time, even if they change or are cleared
        /// before the queued job runs. The refresh token, by contrast, is read inside the job, and
        /// the access token is used as stored, without GetAccessToken.
        /// </summary>
        public virtual bool UnregisterMobileDevice(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError)
        {
            var userID = AuthService.UserID;
            var accessToken = AuthService.AccessToken;
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();

                    var uri = ApiUrls.UnregisterMobileDevice();
                    var getPath = uri.ToString();

                    var assumedPushService = App.Container.Resolve<IPushTokenStorage>();

                    var httpContent = HttpRestHelpers.ToHttpContent(new RegisterMobileDeviceRequest()
                        {
                            BusinessID = businessID,
                            UserID = userID,
                            AccessToken = accessToken,
                            MobileDeviceKey = assumedPushService.GetToken(),
                            RefreshToken = AuthService.RefreshToken
                        });
                    RegisterMobileDeviceResponse response = rh.Post<RegisterMobileDeviceRequest, RegisterMobileDeviceResponse>(getPath, httpContent);

                    // Success reports back without storing any tokens from the response, unlike
                    // RegisterMobileDevice.
                    if (response.Successful)
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                    }
                    else
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    OnError(ex);
                    return false;
                }
            };
            return QueueTask(work, 1, 0);
        }

        /// <summary>
        /// Posts a plain RequestWithAuth carrying the business ID, the user ID and the tokens, and
        /// reads the reply as a RegisterMobileDeviceResponse. Success stores the returned tokens.
        /// </summary>
        public virtual bool RegisterAppInfo(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError) {
            Func<Task<bool>> work = async () =>
            {
                try
                {
                    RequestHandler rh = new RequestHandler();
                    var uri = ApiUrls.RegisterAppInfo();
                    var getPath = uri.ToString();

                    var request = new RequestWithAuth() { 
                        BusinessID = businessID,
                        UserID = AuthService.UserID,
                        RefreshToken = AuthService.RefreshToken
                    };
                    request.AccessToken = await AuthService.GetAccessToken();
                    HttpContent content = HttpRestHelpers.ToHttpContent(request);

                    var response = rh.Post<RegisterMobileDeviceRequest, RegisterMobileDeviceResponse>(getPath, content);
                    if (response.Successful)
                    {
                        AuthService.SetTokens(response);
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Success });
                    }
                    else
                    {
                        onFinish(new DomainResponse() { Code = DomainResponseCode.Error, ErrorCode = response.ErrorCode == null ? -1 : (int)response.ErrorCode, Message = response.ErrorMessage });
                    }
                }
                catch (Exception ex)
                {
                    OnError(ex);
                }
                // The return sits after the try/catch, so the job reports true to QueueTask both
                // after onFinish and after OnError.
                return true;
            };
            return QueueTask(work, 1, 0);
        }

        /// <summary>
        /// Blocks the calling thread for about a second, then invokes completion with payload on
        /// that same thread. Wait(1001) returns once the 1000 ms delay completes, or after at most
        /// 1001 ms. An exception from the wait or from completion is written to the log and not
        /// rethrown, so the caller never sees it.
        /// </summary>
        public void Delay<T>(T payload, Action<T> completion) {
            try
            {
                Task.Delay(1000).Wait(1001);
                completion(payload);
            }
            catch (Exception ex) {
                App.LoggerService.WriteMessage("Something blew up: " + ex);
            }
        }
    }
}

/*
 * Keeps the signed-in user's credential. A Credential holds the access and refresh tokens, user
 * ID, business ID and access-level bits, and AuthService loads it lazily from one of two stores,
 * caches it in memory and exposes its parts. The store is chosen from the persisted login type and
 * whether the SolleTix SDK is enabled, and CredentialExists and IsCredentialForThisBusiness repeat
 * the same rule. Setting a new credential persists it, hands its access token to the SDK and
 * broadcasts SetNewTokens; SDK authentication happens at most once per online session, driven by
 * session updates received over MessagingCenter. DestroyTokens and DestoryAllTokens sign the SDK
 * user out and wipe the stored credential and login type.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using SolleTix.SDK;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
    /// <summary>
    /// Serializable record of one user's tokens and business data. Equality covers only the access
    /// token, user ID and refresh token, so AppName, BusinessID and AccessLevel never make two
    /// credentials differ.
    /// </summary>
    public class Credential
    {
        public string AccessToken { get; set; }
        public string UserID { get; set; }
        public string RefreshToken { get; set; }
        public string AppName { get; set; }
        public string BusinessID { get; set; }
        public uint AccessLevel { get; set; }

        /// <summary>
        /// AppName and BusinessID come from app strings, so a credential built from a token
        /// response with no business data still names this app's business. Outside production the
        /// environment suffix is appended: a suffix S turns the name N into "N - S".
        /// </summary>
        public Credential()
        {
            AppName = AppStrings.GetString("AppName");
            string suffix = null;
            if (!Constants.IsProductionEnv(out suffix))
            {
                AppName = $"{AppName} - {suffix}";
            }

            BusinessID = AppStrings.GetString(Constants.BusinessID);
        }

        /// <summary>
        /// The user ID is compared ignoring case, but both tokens must match exactly. A null UserID
        /// on either side makes ToLower throw; the catch logs it and the method returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Credential credential = obj as Credential;
            if (credential == null)
            {
                return false;
            }

            try
            {
                if (string.Equals(this.AccessToken, credential.AccessToken) &&
                    string.Equals(this.UserID.ToLower(), credential.UserID.ToLower()) &&
                    string.Equals(this.RefreshToken, credential.RefreshToken))
	            {
		            return true;
	            }
            }
            catch
            {
                App.LoggerService.WriteMessage("*** CAUGHT EXCEPTION EVALUATING CREDENTIAL EQUALS ***");
            }

            return false;
        }

        public override int GetHashCode()
        {
            return (AccessToken + UserID + RefreshToken).GetHashCode();
        }

        public override string ToString()
        {
            return $"[Credential: AppName={AppName}, AccessToken={AccessToken}, UserID={UserID}, BusinessID={BusinessID}, AccessLevel={AccessLevel}]";
        }

        /// <summary>
        /// Compares the stored business ID with the configured one, ignoring case. BusinessID must
        /// be non-null because nothing here catches the exception ToLower would throw.
        /// </summary>
        public bool IsForThisBusiness()
        {
            if (string.Equals(this.BusinessID.ToLower(), AppStrings.GetString(Constants.BusinessID).ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the access token and user ID must be non-empty; the refresh token is not checked.
        /// </summary>
        public bool IsUsable()
        {
            if (!string.IsNullOrEmpty(AccessToken) && !string.IsNullOrEmpty(UserID))
            {
                return true;
            }

            return false;
        }        
    }

    public class AuthService : IAuthService
    {
        #region Ivars
        /// <summary>
        /// Set before the SDK call and cleared only when the session leaves the online state or
        /// tokens are destroyed, so AuthenticateWithSdk sends a token at most once per session.
        /// </summary>
        private bool _authenticatedInSdk;
        /// <summary>
        /// Tracks the last SolleTix session update: true only after StartedOnline.
        /// </summary>
        private bool _sessionStarted;
        private bool _isAuthorizing;
        private ICrossAppStorage _crossAppStorage;
        private IPersistService _persistStorage;
        /// <summary>
        /// Null means the credential is not loaded yet or the stored one was rejected, so the
        /// CurrentCredential getter reads storage again on each access until one is accepted.
        /// </summary>
        private Credential _currentCredential;
        #endregion

        #region IAuthService Implementations

        /// <summary>
        /// When a session starts online, a usable credential is authenticated right away. Any other
        /// state that follows a started session resets both flags, so the next StartedOnline
        /// authenticates again.
        /// </summary>
        public AuthService()
        {
            MessagingCenter.Subscribe<object, SessionState>(this, Constants.SolletixSessionUpdate, (sender, state) =>
            {
                if (state == SessionState.StartedOnline)
                {
                    _sessionStarted = true;
                    if (CredentialIsSet)
                    {
                        AuthenticateWithSdk(CurrentCredential);
                    }
                }
                else
                {
                    if (_sessionStarted)
                    {
                        _sessionStarted = false;
                        _authenticatedInSdk = false;
                    }
                }
            });
        }

        public bool AllowOtherBusinessToken { get; set; }
        public bool IsAuthorizing
        {
            get { return false; }
            set { _isAuthorizing = value; }
        }

        /// <summary>
        /// Both stores are resolved from the container on first use and then kept.
        /// </summary>
        ICrossAppStorage CrossAppStorage
        {
            get
            {
                if (_crossAppStorage == null)
                {
                    _crossAppStorage = App.Container.Resolve<ICrossAppStorage>();
                }

                return _crossAppStorage;
            }
        }

        IPersistService PersistStorage
        {
            get
            {
                if (_persistStorage == null)
                {
                    _persistStorage = App.Container.Resolve<IPersistService>();
                }

                return _persistStorage;
            }
        }

        /// <summary>
        /// Authenticates only when the SDK is enabled, the app is active, a session has started
        /// online and this session is not yet authenticated. The flag is set before the SDK call,
        /// so a call that throws still counts as done until the session resets.
        /// </summary>
        private void AuthenticateWithSdk(Credential credential)
        {
            if (App.SolletixEnabled && 
                App.Container.Resolve<IApplicationState>().State == ApplicationStatus.Active &&
                !_authenticatedInSdk && 
                _sessionStarted)
            {
                App.LoggerService.WriteMessage("SolleTix-XamarinSDK: WILL AuthenticateWithToken");
                _authenticatedInSdk = true;
                SolleTixSDK.AuthenticateWithToken(credential.AccessToken, AppStrings.GetString(Constants.SolletixTokenProvider));
            }
        }

        /// <summary>
        /// Reads "Credential" from the store GetStorageService picks. A stored credential is
        /// accepted when it is usable and for this business, which also turns
        /// AllowOtherBusinessToken off; otherwise it is accepted only when usable and
        /// AllowOtherBusinessToken is on. Accepting one also tries SDK authentication, so reading
        /// this property can trigger that.
        /// </summary>
        private Credential CurrentCredential
        {   
            get
            {
                if (_currentCredential == null)
                {
                    bool isForThisBusiness;
                    var storedCredential = GetStorageService().GetValue<Credential>("Credential", out isForThisBusiness);
                    if (storedCredential != null)
                    {
                        if(isForThisBusiness && storedCredential.IsUsable())
                        {
                            _currentCredential = storedCredential;
                            App.LoggerService.WriteMessage($"ACCESSED PERSISTED CREDENTIAL: UserID={_currentCredential.UserID}");

                            AllowOtherBusinessToken = false;
                            AuthenticateWithSdk(_currentCredential);
                        }
                        else if (AllowOtherBusinessToken && storedCredential.IsUsable())
                        {
                            _currentCredential = storedCredential;
                            App.LoggerService.WriteMessage($"USING ALT PERSISTED CREDENTIAL: UserID={_currentCredential.UserID}");

                            AuthenticateWithSdk(_currentCredential);
                        }
                    }
                    else
                    {
                        App.LoggerService.WriteMessage($"UNABLE TO RETRIEVE PERSISTED CREDENTIAL");
                    }
                }

                return _currentCredential;
            }
            // Reading CurrentCredential first may load the stored value. An equal new credential
            // (same tokens, same user ID ignoring case) then returns early, with no storage write,
            // SDK call or broadcast. Null is always written, which is how DestroyTokens clears the
            // active store.
            set
            {
                var storageService = GetStorageService();

                var currentCredential = CurrentCredential;
				if(currentCredential != null && value != null && currentCredential.Equals(value))
				{
					//previously set value and new value are the same, return and don't rewrite
                    return;
				}

                // A usable credential for this business ends any fallback to another business's
                // token.
                if (value != null &&
                    value.IsForThisBusiness() &&
                    value.IsUsable())
                {
                    AllowOtherBusinessToken = false;
                }

                _currentCredential = value;
                storageService.SetValue<Credential>("Credential", _currentCredential);

                // Only a non-null credential goes to the SDK and is announced as SetNewTokens;
                // clearing sends nothing.
                if (_currentCredential != null)
                {
                    AuthenticateWithSdk(_currentCredential);
                    MessagingCenter.Send((object)this, Constants.SetNewTokens, _currentCredential);
                }
            }
        }

        public bool CredentialIsSet
        {
            get
            {
                // pull this again if other class has wiped out the access token
                return CurrentCredential != null && CurrentCredential.IsUsable();
            }
        }

        /// <summary>
        /// Reports only whether something is stored under "Credential"; usability and business are
        /// not checked.
        /// </summary>
        public bool CredentialExists()
        {
            bool isForThisBusiness;
            Credential storedCredential = null;

			// The cross-app store is used only for the ElteVan login type with the SDK off; every
			// other case uses local storage, matching GetStorageService.
			if(LoginType != LoginType.ElteVan || App.SolletixEnabled)
			{
				storedCredential = PersistStorage.GetValue<Credential>("Credential", out isForThisBusiness);
			}
			else
			{
				storedCredential = CrossAppStorage.GetValue<Credential>("Credential", out isForThisBusiness);
			}

			return storedCredential != null;
        }

        public bool IsCredentialForThisBusiness()
        {
			Credential credential = null;

			return IsCredentialForThisBusiness(out credential);
		}

		/// <summary>
		/// The local-store branch forces the flag to true, so only the cross-app store can report a
		/// credential as belonging to another business. The credential is handed out even when it
		/// does not match.
		/// </summary>
		public bool IsCredentialForThisBusiness(out Credential credential)
		{
            bool isForThisBusiness;
			if(LoginType != LoginType.ElteVan || App.SolletixEnabled)
			{
				credential = PersistStorage.GetValue<Credential>("Credential", out isForThisBusiness);
                isForThisBusiness = true;
			}
			else
			{
				credential = CrossAppStorage.GetValue<Credential>("Credential", out isForThisBusiness);
			}

			return isForThisBusiness;
		}

		/// <summary>
		/// The credential's store follows the persisted LoginType, so changing LoginType changes
		/// where later reads and writes go; the cached _currentCredential is not reloaded when that
		/// happens.
		/// </summary>
		private IPersistService GetStorageService()
		{
			if(LoginType == LoginType.ElteVan && !App.SolletixEnabled)
			{
                App.LoggerService.WriteMessage("**** AuthService: USING CrossAppStorage");
                
                return CrossAppStorage;
			}
            else
            {
                App.LoggerService.WriteMessage("**** AuthService: USING PersistStorage");
                return PersistStorage;
            }
		}

        public string AccessToken
        {
            get
            {
                string token = null;
                if (CurrentCredential != null)
                {
                    token = CurrentCredential.AccessToken;
                }

                return token;
            }
        }

        /// <summary>
        /// The task is created cold and then started, so CurrentCredential, and any storage load it
        /// triggers, runs inside the task. The result is null when no credential is accepted.
        /// </summary>
        public Task<string> GetAccessToken()
        {
            var getTokenTask = new Task<string>(() =>
            {
                string token = null;
                if (CurrentCredential != null)
                {
                    token = CurrentCredential.AccessToken;
                }

                return token;
            });

            getTokenTask.Start();
            return getTokenTask;
        }

        /// <summary>
        /// These credentials are not refreshed: the stored access token is handed back as it is.
        /// </summary>
        public Task<DomainResponse<TokenResponse>> GetTokens(System.Threading.CancellationToken cancelToken)
        {
            // Returns an already completed task: an Unauthorized error when there is no access
            // token, otherwise an ok response that carries only the current access token.
            var token = CurrentCredential != null ? CurrentCredential.AccessToken : null;
            var response = string.IsNullOrEmpty(token)
                ? DomainResponse<TokenResponse>.ErrorResponse(System.Net.HttpStatusCode.Unauthorized, "No credential")
                : new DomainResponse<TokenResponse> { Status = "ok", HttpCode = System.Net.HttpStatusCode.OK, Payload = new TokenResponse { AccessToken = token } };

            return Task.FromResult(response);
        }

        public string BusinessID
        {
            get
            {
                string value = null;
                if (CurrentCredential != null)
                {
                    value = CurrentCredential.BusinessID;
                }

                return value;
            }
        }

        public string UserID
		{
			get
			{
                string value = null;
				if(CurrentCredential != null)
				{
                    value = CurrentCredential.UserID;
				}

                return value;
			}
		}

        /// <summary>
        /// Changes nothing; the user ID is set only through SetTokens(AuthResponse).
        /// </summary>
        public void SetUserID(string userID)
        {
            App.LoggerService.WriteMessage("Set the UserID as part of a AuthResponse. Use 'SetTokens(AuthResponse response)'");
        }

        public string RefreshToken
        {
            get
            {
				string value = null;
				if (CurrentCredential != null)
				{
					value = CurrentCredential.RefreshToken;
				}

                return value;
            }
        }

		/// <summary>
		/// Gives 0 when there is no credential, and 0 matches no level in MatchedUserAccessLevels.
		/// </summary>
		public uint AccessLevel
		{
			get
			{
				uint value = 0;
				if (CurrentCredential != null)
				{
					value = CurrentCredential.AccessLevel;
				}

				return value;
			}
		}

        /// <summary>
        /// Each get and set goes to the local store, never the cross-app store; a missing value
        /// reads as default(LoginType).
        /// </summary>
        public LoginType LoginType
        {
            get
            {
                bool isForBusiness;
                return PersistStorage.GetValue<LoginType>("LoginType", out isForBusiness);
            }
            set
            {
                PersistStorage.SetValue<LoginType>("LoginType", value);
            }
        }

        /// <summary>
        /// Replaces the credential only when auth was reissued or the cached one is missing or
        /// unusable. It reads the field, not CurrentCredential, so a credential not yet loaded from
        /// storage counts as missing.
        /// </summary>
        public void SetTokens(AuthResponse response)
        {
            if (response.WasAuthReissued || _currentCredential == null || !_currentCredential.IsUsable())
            {
                var credential = new Credential 
				{
					AccessToken = response.AccessToken,
					RefreshToken = response.RefreshToken,
                    UserID = response.UserID
				};

				//setup what was there before
				if (_currentCredential != null)
				{
					credential.BusinessID = _currentCredential.BusinessID;
					credential.AccessLevel = _currentCredential.AccessLevel;
				}

				// An AdminAuthResponse overrides the carried-over business ID and access level.
				// With neither source, BusinessID keeps the constructor default and AccessLevel
				// stays 0.
				AdminAuthResponse adminResponse = response as AdminAuthResponse;
				if (adminResponse != null)
				{
					credential.BusinessID = adminResponse.BusinessID;
					credential.AccessLevel = adminResponse.AccessLevel;
				}

                // A response lacking an access token or user ID leaves the current credential
                // unchanged.
                if (credential.IsUsable())
                {
                    CurrentCredential = credential;
                }
            }
        }

        /// <summary>
        /// WillDestroyTokens is broadcast before anything is cleared. SDK logout errors are logged
        /// and do not stop the wipe.
        /// </summary>
        public void DestroyTokens()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, Constants.WillDestroyTokens);

            if (App.SolletixEnabled)
            {
				try
				{
					SolleTixSDK.LogOutUser();
				}
				catch(Exception exception)
				{
					App.LoggerService.WriteMessage($"DESTROY TOKENS SDK EXCEPTION: {exception.Message}");
				}
            }


            // This goes through the setter, which writes null to the store chosen by the current
            // LoginType. The writes below then clear the local store and, with the SDK off, the
            // cross-app store. LoginType is reset last because GetStorageService depends on it.
            CurrentCredential = null;
            _authenticatedInSdk = false;
            
			PersistStorage.SetValue<Credential>("Credential", null);
			if (!App.SolletixEnabled)
			{
				CrossAppStorage.SetValue<Credential>("Credential", null);
			}
			LoginType = LoginType.NotSet;

			AllowOtherBusinessToken = false;
        }

        /// <summary>
        /// Same sequence as DestroyTokens, except that the cross-app credential is cleared for
        /// every business and the in-memory credential is not touched.
        /// </summary>
        public void DestoryAllTokens()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, Constants.WillDestroyTokens);

			if (App.SolletixEnabled)
			{
				SolleTixSDK.LogOutUser();
			}

            _authenticatedInSdk = false;
            
			PersistStorage.SetValue<Credential>("Credential", null);
			if (!App.SolletixEnabled)
			{
				CrossAppStorage.SetValueForAllBusinesses<Credential>("Credential", null);
			}
			LoginType = LoginType.NotSet;

			AllowOtherBusinessToken = false;
        }

        private bool AuthServiceIsEmpty()
        {
            if (this.AccessToken == null && this.UserID == null)
            {
                return true;
            }

            return false;
        }

        private bool AuthResponseValid(AuthResponse response)
        {
            if (string.IsNullOrEmpty(response.AccessToken) || string.IsNullOrEmpty(response.UserID))
            {
                return false;
            }

            return true;
        }

        public void SetTokens(TokenResponse response)
        {
        }

		/// <summary>
		/// Returns each allowed level that shares at least one bit with AccessLevel. With
		/// AccessLevel 5 (bits 1 and 4), allowed levels [1, 2, 4, 6] give [1, 4, 6], since 6 shares
		/// bit 4. Duplicates are kept, and an empty array gives an empty list.
		/// </summary>
		public List<uint> MatchedUserAccessLevels(uint[] allowedLevels)
		{
			var matchedLevels = new List<uint>();

			foreach(var level in allowedLevels)
			{
				//see if bit is in use
				if ((this.AccessLevel & level) > 0)
				{
					matchedLevels.Add(level);
				}
			}

			return matchedLevels;
		}

        #endregion
    }
}

/*
 * Holds the OAuth credentials. The refresh token and user ID are cached in memory and persisted
 * through the persist service; the access token lives only in memory. GetAccessToken runs a
 * blocking refresh inside one shared task, and GetTokens shares one async refresh task. On
 * success, both store the new tokens and call HandleAuthentication; on failure, they drop their
 * cached task so the next call retries. SetTokens replaces the tokens and clears both tasks.
 * DestroyTokens waits for a pending token task, clears everything and calls
 * HandleTokenDestruction. These two virtual hooks are where subclasses react.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
	public class OAuthService : IAuthService
	{
		public virtual bool AllowOtherBusinessToken {
			get { return false; } set { value = false; }
		}

		private bool _isAuthorizing;
		private readonly object _isAuthorizingLock = new object();
		/// <summary>
		/// Guarded by its own lock, because refresh tasks and the sign-on flow set it from
		/// different threads.
		/// </summary>
		public bool IsAuthorizing {
			get {
				lock (_isAuthorizingLock) {
					return _isAuthorizing;
				}
			}
			set {
				lock (_isAuthorizingLock) {
					_isAuthorizing = value;
				}
			}
		}

		private string __refreshToken;
		private readonly object __refreshLock = new object();
		public virtual string RefreshToken {
			get {
				return _refreshToken;
			}
		}
		/// <summary>
		/// A read falls back to the persisted value whenever the cached token is null or empty, so
		/// the first read after a restart reloads it. A write persists only a changed value, but
		/// null is always written through, which clears the stored token.
		/// </summary>
		private string _refreshToken
		{
			get
			{
				lock (__refreshLock)
				{
					if (string.IsNullOrEmpty(__refreshToken))
					{
						bool didNotExist;
						__refreshToken = App.Container.Resolve<IPersistService>().GetValue<string>(Constants.RefreshToken, out didNotExist);
					}
					return __refreshToken;
				}
			}
			set
			{
				lock (__refreshLock)
				{
					if (value == null || __refreshToken == null || !(value.Equals(__refreshToken)))
					{
						__refreshToken = value;
						App.Container.Resolve<IPersistService>().SetValue(Constants.RefreshToken, __refreshToken);
					}
				}
			}
		}

		private string __userID;
		private readonly object __userLock = new object();
		public virtual string UserID {
			get { return _userID; }
		}
		/// <summary>
		/// Follows the same caching and persisting rules as the refresh token.
		/// </summary>
		private string _userID
		{
			get
			{
				lock (__userLock)
				{
					if (string.IsNullOrEmpty(__userID))
					{
						bool didNotExist = false;
						__userID = App.Container.Resolve<IPersistService>().GetValue<string>(Constants.UserID, out didNotExist);

					}
					return __userID;
				}
			}
			set
			{
				lock (__userLock)
				{
					if (value == null || __userID == null || !(value.Equals(__userID)))
					{
						__userID = value;
						App.Container.Resolve<IPersistService>().SetValue(Constants.UserID, __userID);
					}
				}
			}
		}

		private readonly object _tokenLock = new object();

		public virtual string BusinessID {
			get {
				return AppStrings.GetString(Constants.BusinessID);
			}
		}

		public virtual uint AccessLevel {
			get {
				return 0;
			}
		}

		public virtual string AccessToken {
			get { return _accessToken; }
		}

		private string _accessToken;
		/// <summary>
		/// Every caller shares one refresh task until SetTokens or DestroyTokens clears it. A
		/// finished task keeps returning its first result, so a later call gets that same value
		/// rather than a fresh token. A refresh that fails drops its task, so the next call retries.
		/// </summary>
		public virtual Task<string> GetAccessToken()
		{
			lock (_tokenLock)
			{
				if (_tokenTask == null)
				{
					// The task is created unstarted and started while the lock is still held, so
					// concurrent callers all receive this one task.
					_tokenTask = new Task<string>(delegate
					{
						// With no refresh token there is nothing to refresh, so the task yields
						// null without calling the server.
						if (string.IsNullOrEmpty(_refreshToken))
						{
							return null;
						}
						// A cached access token is returned without contacting the server.
						if (!string.IsNullOrEmpty(_accessToken))
						{
							return _accessToken;
						}
						IsAuthorizing = true;
						Exception exception = null;
						// This call blocks inside the task. A failure reported through the out
						// exception is broadcast, and the task then yields null.
						var response = App.Container.Resolve<IUserDomainService>().RefreshToken(RefreshToken, null, AppStrings.GetString(Constants.BusinessID), out exception);
						if (exception != null)
						{
							MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
							ClearFailedTokenTask();
							return null;
						}
						if (response.IsSuccessful)
						{
							_prevTokenResponse = response.Payload;
							_refreshToken = response.Payload.RefreshToken;
							_accessToken = response.Payload.AccessToken;
							HandleAuthentication(response.Payload);
						}
						else
						{
							ClearFailedTokenTask();
						}
						IsAuthorizing = false;
						return _accessToken;
					});
					_tokenTask.Start();
				}
				else
				{
					// A caller reusing the existing task passes the last token response to
					// HandleAuthentication again, so the subclass hook sees it on every call.
					if (_prevTokenResponse != null){
						HandleAuthentication(_prevTokenResponse);
					}
				}
				return _tokenTask;
			}
		}

		private Task<string> _tokenTask;
		private Task<DomainResponse<TokenResponse>> _getTokensTask;
		private TokenResponse _prevTokenResponse;

		private void ClearFailedTokenTask()
		{
			lock (_tokenLock)
			{
				// Task.CurrentId is the ID of the task running this code. The check therefore only
				// clears _tokenTask when called from inside that same task, and leaves a newer
				// task set by SetTokens alone.
				if (_tokenTask != null && _tokenTask.Id == Task.CurrentId)
				{
					_tokenTask = null;
				}
			}
		}
		public virtual Task<DomainResponse<TokenResponse>> GetTokens(CancellationToken cancelToken)
		{
			lock (_tokenLock) {
				// Only one RefreshTokenAsync runs at a time. Later callers share its task, which
				// after success keeps returning that first response.
				if (_getTokensTask == null) {
					IsAuthorizing = true;
					_getTokensTask = App.Container.Resolve<IUserDomainService>().RefreshTokenAsync(
						AppStrings.GetString(Constants.BusinessID),
						_refreshToken,
						_accessToken,
						cancelToken);
					
					// Callers receive the request task, not this continuation, so their await does
					// not wait for the tokens to be stored here.
					_getTokensTask.ContinueWith(delegate(Task<DomainResponse<TokenResponse>> task) {
						lock (_tokenLock) {
							// A faulted or cancelled task clears the cached task, so the next
							// call retries.
							if (task.IsFaulted || task.IsCanceled) {
								_getTokensTask = null;
								IsAuthorizing = false;
								return;
							}
							// This line is only reached for a task that ran to completion, so
							// Result does not block.
							var response = task.Result;
							if (response.IsSuccessful) {
								_prevTokenResponse = response.Payload;
								_refreshToken = response.Payload.RefreshToken;
								_accessToken = response.Payload.AccessToken;
								HandleAuthentication(response.Payload);
							} else {
								_getTokensTask = null;
							}
							IsAuthorizing = false;
						}
					});
				}
				else
				{
					if (_prevTokenResponse != null)
					{
						HandleAuthentication(_prevTokenResponse);
					}
				}
				return _getTokensTask;
			}
		}

		public virtual LoginType LoginType
		{
			get { return LoginType.OAuth; }
			set { value = LoginType.OAuth; }
		}

		public virtual bool CredentialIsSet {
			get {
				// A credential counts as set when both the refresh token and the user ID are
				// non-empty, whether they come from memory or storage.
				return (!string.IsNullOrEmpty(RefreshToken) && !string.IsNullOrEmpty(UserID));
			}
		}

		public virtual bool CredentialExists()
		{
			return CredentialIsSet;
		}

		public virtual bool IsCredentialForThisBusiness()
		{
			Credential credential = null;
			return IsCredentialForThisBusiness(out credential);
		}

		/// <summary>
		/// No business is compared. The method returns true whenever a credential is set, filling
		/// it with the current values and the configured business ID.
		/// </summary>
		public virtual bool IsCredentialForThisBusiness(out Credential credential)
		{
			if (CredentialIsSet)
			{
				credential = new Credential()
				{
					UserID = UserID,
					RefreshToken = RefreshToken,
					AccessToken = AccessToken,
					BusinessID = BusinessID
				};
				return true;
			}

			credential = null;
			return false;
		}

		public virtual List<uint> MatchedUserAccessLevels(uint[] allowedLevels)
		{
			return new List<uint>{0};
		}

		public virtual void DestoryAllTokens()
		{
			DestroyTokens();
		}

		/// <summary>
		/// Being async void, this method returns to its caller at the first await, before anything
		/// is cleared. The broadcast goes out first. A token task is awaited so that a running
		/// refresh finishes before the tokens are nulled. The user ID and refresh token setters
		/// then write null to storage.
		/// </summary>
		public virtual async void DestroyTokens()
		{
			MessagingCenter.Send<object>(this, Constants.WillDestroyTokens);

			if (_tokenTask != null){
				await GetAccessToken();
				_tokenTask = null;
				_accessToken = null;
			}

			lock (_tokenLock) {
				_accessToken = null;
				_getTokensTask = null;
				_prevTokenResponse = null;
			}
			_userID = null;
			_refreshToken = null;

			HandleTokenDestruction();
		}

		/// <summary>
		/// Only a valid response is used. Its user ID is stored first, and its tokens then go
		/// through the other overload.
		/// </summary>
		public virtual void SetTokens(AuthResponse response) {
			if (response.IsValid()) {
				_userID = response.UserID;
				TokenResponse tokens = new TokenResponse() {
					AccessToken = response.AccessToken,
					RefreshToken = response.RefreshToken
				};
				SetTokens(tokens);
			}
		}

		public virtual void SetTokens(TokenResponse tokenResponse) {
			// A null response, or one equal to the last refreshed response, is ignored. Otherwise
			// both tasks are cleared, so the next call builds a fresh task, and GetAccessToken
			// returns the new access token straight from memory.
			if (tokenResponse != null && !tokenResponse.Equals(_prevTokenResponse)){
				lock(_tokenLock){
					_refreshToken = tokenResponse.RefreshToken;
					_accessToken = tokenResponse.AccessToken;
					_tokenTask = null;
					_getTokensTask = null;
					HandleAuthentication(tokenResponse);
				}
			}
		}

		public virtual void SetUserID(string userID) {
			_userID = userID;
		}

		/// <summary>
		/// Empty hooks; subclasses override them to react to new or destroyed tokens.
		/// </summary>
		protected virtual void HandleAuthentication(TokenResponse tokenResponse)
		{
		}

		protected virtual void HandleTokenDestruction()
		{

		}

	}
}

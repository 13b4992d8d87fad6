/*
 * Declares the account operations for the current user: credential checks, account fetch and edit,
 * social linking, email verification, notification settings, and device and app registration.
 * Every method with callbacks takes the business ID first and answers through onFinish or onError.
 * CurrentUser exposes a settable user info object to callers.
 */
using System;
using ElteVan.Domain.DTO.Users;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Contracts.V2
{
	public interface IUserAccountServiceV2
	{
		IUserInfo CurrentUser { get;set; }
		/// <summary>
		/// Synchronous, with no business ID and no callbacks, unlike CheckCredentials.
		/// </summary>
		bool UserHasCredentials();
		bool CheckCredentials(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError);
		bool GetUserAccount(string businessID, Action<DomainPayloadResponse<IUserInfo>> onFinish, Action<Exception> OnError);
		bool GetEmptyUserAccount(string businessID, Action<DomainPayloadResponse<UserAccount>> onFinish, Action<Exception> OnError);
		bool LinkSocialAccount(string businessID, Claim claim, Action<DomainResponse> onFinish, Action<Exception> onError);
		bool ResendEmailVerification(string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError);
		/// <summary>
		/// Reads a full NotificationPreference for each NotificationType.
		/// </summary>
		bool GetUserSettings(string businessID,Action<DomainPayloadResponse<Dictionary<NotificationType, NotificationPreference> > > onFinish, Action<Exception> onError);
		/// <summary>
		/// Saving takes only an on/off bool per type, not the NotificationPreference objects that
		/// GetUserSettings returns.
		/// </summary>
		bool SaveUserSettings(string businessID, Dictionary<NotificationType, bool> settings, Action<DomainResponse> onFinish, Action<Exception> onError);

		bool RegisterMobileDevice (string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError);

		bool UnregisterMobileDevice (string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError);

		bool RegisterAppInfo (string businessID, Action<DomainResponse> onFinish, Action<Exception> OnError);

		void ClearServiceCache ();

		/// <summary>
		/// Success returns the updated UserAccount together with a list of ClaimType.
		/// </summary>
		bool SignupEditV2 (string businessID, UserAccount modifiedAccount, Action<DomainPayloadResponse<Tuple<UserAccount, System.Collections.Generic.List<ClaimType>>>> onFinish, Action<Exception> OnError);

		/// <summary>
		/// Works from a raw user data string plus a social Claim rather than an edited UserAccount.
		/// </summary>
		bool SocialSignupEditV2 (string businessID, string rawUserData, Claim claim, Action<DomainPayloadResponse<Tuple<UserAccount, System.Collections.Generic.List<ClaimType>>>> onFinish, Action<Exception> OnError);
	}
}

/*
 * Holds the types the platform layer uses to report results: event-argument classes that carry a
 * session state, a user, or a failure wrapped as an exception, and abstract manager bases that
 * pair request methods with handler properties. A caller starts a request such as
 * FetchFeedMessages or FetchInboxMessages, and the concrete manager reports the outcome later
 * through the matching handler property rather than through a return value. All managers inherit
 * OnFailedHandler from SMPManagerBase, so failures from every area reach callers in the same
 * shape. SMPModelBase gives data models a date parser that does not throw.
 */
using System;
using System.Collections.Generic;

using SolleTix.SDK.Campaigns;
using SolleTix.SDK.Identity;
using SolleTix.SDK.Contents;
using SolleTix.SDK.Inbox;

namespace SolleTix.SDK
{
    public class SessionEventArgs : EventArgs {}

	public class UpdatedSessionStateEventArgs : SessionEventArgs {
        public SessionState SessionState;
    }

	public class UpdatedUserStateEventArgs : SessionEventArgs {
		public SolleTixUser SolleTixUser;
    }

	public class SMPEventArgs : EventArgs {}

	public class OnFailedEventArgs : SMPEventArgs {
		public Exception Exception;
	}


	public abstract class SMPManagerBase 
	{
		public abstract OnFailedEventHandler OnFailedHandler { get; set;}
	}

	public class SMPModelBase
	{
		/// <summary>
		/// Returns null instead of throwing when the text is null or not a date. TryParse without a
		/// culture argument uses the current thread culture, so the same string can parse on one
		/// device and return null on another.
		/// </summary>
		protected DateTime? ParseDateTimeFromString(string dateString)
		{
			DateTime d;
			if (DateTime.TryParse (dateString, out d)) {
				return d;
			} else{
				return null;
			}

		}

	}

	public abstract class CampaignsManagerBase : SMPManagerBase
	{
		public abstract void FetchFeedMessages();
		public abstract FetchedFeedMessagesEventHandler FetchedFeedMessagesHandler { get; set;}
	}

	public abstract class IdentityManagerBase : SMPManagerBase
	{
		//Login and authenticate functions
		public abstract void AuthenticateUserEmail(string email, string password);
		public abstract void AuthenticateWithToken(string token, string provider);
		public abstract void ProvideSolleTixOAuthTokenData(Dictionary<string, object> OAuthData);
		public abstract void LogOutUser();
		//Web Authorization
		public abstract void StartWebAuthorization ();
		/// <summary>
		/// Unlike the other requests, the token result goes to the handler passed in on this call,
		/// not to a stored handler property.
		/// </summary>
		public abstract void GetAccessToken (OnAccessTokenEventHandler onAccessTokenHandler);
		public abstract void RequestAuthCode (string clientIDKey);
		//Delegates for identity manager
		public abstract UpdatedAuthStateEventHandler UpdatedAuthStateHandler { get; set;}
		public abstract RequestedAuthCodeEventHandler RequestedAuthCodeHandler{ get; set;}

	}
	public abstract class InboxManagerBase : SMPManagerBase
	{
		public abstract void FetchInboxMessages();
		public abstract void UpdateInboxMessageState (string MessageID, InboxMessageStateType State);
		public abstract FetchedInboxMessagesEventHandler FetchedInboxMessagesHandler { get; set;}
		public abstract UpdatedInboxMessageStateEventHandler UpdatedInboxMessageStateHandler { get; set;}
	}
	public abstract class UserManagerBase : SMPManagerBase
	{
		public abstract void FetchUser ();
		public abstract void UpdateUser();
		public abstract UpdatedUserEventHandler UpdatedUserHandler { get; set;}
	}
	public abstract class ContentsManagerBase : SMPManagerBase
	{
		public abstract void FetchContents ();
		public abstract FetchedContentsEventHandler FetchedContentsHandler { get; set; }
	}


}

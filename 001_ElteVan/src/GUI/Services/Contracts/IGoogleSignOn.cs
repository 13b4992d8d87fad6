/*
 * Wraps Google sign-in: a login whose callback receives a Claim, a logout with completion,
 * read-only session fields, and ReceivedGoogleCode for handing in a code string.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IGoogleSignOn
	{
		void LoginGoogle(Action<Claim> onFinish, Action onError);
		void LogoutGoogle(Action onFinish);
		bool IsAuthenticated  { get; }
		string ID { get; }
		string Email { get; }
		Dictionary<String, String> UserData { get; }
		string RawUserData { get; set; }
		void ReceivedGoogleCode(string code);
	}
}

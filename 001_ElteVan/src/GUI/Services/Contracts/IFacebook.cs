/*
 * Wraps Facebook sign-in. It has an initialize step, a login whose callback receives a Claim, a
 * logout, and read-write session fields such as ID, token, email, expiry, user data and raw user
 * data.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IFacebook
	{
		void Initialize();

		bool IsAuthenticated { get; set; }
		string ID { get; set; }
		string AccessToken { get; set; }
		string UserEmail { get; set; }
		DateTime Expiration { get; set; }
		Dictionary<String, String> UserData { get; set; }
		string RawUserData { get; set; }
		void LoginFacebook(Action<Claim> onFinish, Action onError);
		void LogoutFacebook();
	}
}

using System;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.GUI.Services.Contracts
{
	/// <summary>
	/// Web sign-on settings are read-only. Login works with either an auth code or an email and
	/// password.
	/// </summary>
	public interface IOAuthSignOn
	{
		String RetailerID {
			get;
		}

		String RedirectUrl {
			get;
		}

		String ClientID {
			get;
		}

		String Scope {
			get;
		}

		//Start the process of navigating through sign in flow
		void StartWebSignOn ();

		//Signs the user in with an AUth Code.
		void LoginUser(String authCode);

		//Signs the user with their email and password.
		void LoginUser(String email, String password);
	}
}

/*
 * Decides whether a verification request may be sent, and shows an alert for a user or sends the
 * verification. The file also defines ErrorCallback, which takes an exception and an IApiError and
 * returns a bool.
 */
using System;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.GUI.Services.Contracts
{
	public delegate bool ErrorCallback (Exception e, IApiError apiError);

	public interface IAccountVerification
	{
		bool CanSendVerificationRequest ();

		void ShowVerificationAlert (IUserInfo userinfo);

		void SendVerification (IUserInfo userinfo);
	}
}

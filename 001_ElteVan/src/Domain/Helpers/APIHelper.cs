using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.Domain.Helpers
{
	/// <summary>
	/// Checks made before an API call. When one fails, onFinish gets the failed response and the
	/// caller stops.
	/// </summary>
	public static class APIHelper
	{
		public static async Task<bool> CheckConnection<T>(Action<T> onFinish, CancellationToken token)
			where T : IAPIResponse, new()
		{
			if (await App.Container.Resolve<IHealthService> ().IsMobileAPIAvailableAsync (token)) {
				return true;
			}

			onFinish?.Invoke (new T {
				Status = token.IsCancellationRequested ? ResponseStatus.Canceled : ResponseStatus.Error,
				HttpCode = HttpStatusCode.ServiceUnavailable,
				Errors = new DomainError { Code = ErrorCodes.NetworkConnectionUnavailable.ToString (), Message = "mobile api unavailable" }
			});
			return false;
		}

		/// <summary>
		/// The member's current access token, refreshed when needed; null (after onFinish got an
		/// unauthorized response) when there is none.
		/// </summary>
		public static async Task<string> CheckAuthentication<T>(Action<T> onFinish, CancellationToken token)
			where T : IAPIResponse, new()
		{
			var tokens = await App.Container.Resolve<IAuthService> ().GetTokens (token);
			if (tokens != null && tokens.IsSuccessful && tokens.Payload != null && !string.IsNullOrEmpty (tokens.Payload.AccessToken)) {
				return tokens.Payload.AccessToken;
			}

			onFinish?.Invoke (new T {
				Status = token.IsCancellationRequested ? ResponseStatus.Canceled : ResponseStatus.Error,
				HttpCode = HttpStatusCode.Unauthorized,
				Errors = new DomainError { Code = ErrorCodes.UnauthorizedUser.ToString (), Message = "no access token" }
			});
			return null;
		}
	}

	public static class SMPPathHelper
	{
		public static string GetCustomerProfilePath()
		{
			return AppStrings.GetString (Constants.SolletixServerURL) + AppStrings.GetString ("SMPCustomerProfile");
		}
	}
}

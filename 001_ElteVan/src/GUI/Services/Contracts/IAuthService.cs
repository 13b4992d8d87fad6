/*
 * Holds the sign-in state: user and business IDs, access and refresh tokens, access level and
 * login type. Tokens are stored from either an AuthResponse or a TokenResponse, fetched
 * asynchronously through GetAccessToken or GetTokens, and removed with DestroyTokens or
 * DestoryAllTokens.
 */
using System.Threading.Tasks;
using ElteVan.GUI.Models;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Services.Implementations;
using System.Threading;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IAuthService
	{
		bool AllowOtherBusinessToken { get; set; }
		string BusinessID { get;  }
		/// <summary>
		/// UserID is read-only, so this setter method is the only way this interface offers to
		/// change it.
		/// </summary>
		void SetUserID (string userID);
		bool IsAuthorizing { get; set; }

		string UserID { get; }

		string RefreshToken { get; }

		string AccessToken { get; }

		Task<string> GetAccessToken ();
		/// <summary>
		/// Takes a CancellationToken so callers can abandon the request.
		/// </summary>
		Task<DomainResponse<TokenResponse>> GetTokens (CancellationToken cancelToken);
		uint AccessLevel { get; }

		LoginType LoginType { get; set; }

		void SetTokens (AuthResponse response);

		void SetTokens (TokenResponse tokenResponse);

		void DestroyTokens ();
		void DestoryAllTokens ();

		/// <summary>
		/// CredentialIsSet is a property, while CredentialExists and the
		/// IsCredentialForThisBusiness overloads are method checks.
		/// </summary>
		bool CredentialIsSet { get; }
		bool CredentialExists ();
		bool IsCredentialForThisBusiness ();
		/// <summary>
		/// This overload also hands back the stored Credential through an out parameter.
		/// </summary>
		bool IsCredentialForThisBusiness(out Credential credential);

		/// <summary>
		/// Takes an array of allowed levels and returns a list of uint.
		/// </summary>
		System.Collections.Generic.List<uint> MatchedUserAccessLevels (uint[] allowedLevels);
	}
}

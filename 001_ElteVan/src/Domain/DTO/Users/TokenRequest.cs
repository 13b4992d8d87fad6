/*
 * Request shapes for obtaining, refreshing and using tokens, plus Grant, which holds credentials
 * or an authorization code and derives the OAuth grant type from whichever is present.
 */
namespace ElteVan.Domain.DTO.Users
{
    public class TokenRequest
    {
		public string RetailerId { get; set; }

		public string ClientId { get; set; }
		public string GrantType { get; set; }
		public string RedirectUri { get; set; }
		public string Code { get; set; }
		public string Scope { get; set; }

		public string Email { get; set; }
		public string Password { get; set; }
	}

	public class RefreshTokenRequest
    {
		public string RetailerId { get; set; }
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
    }

	public class UserInfoRequest
    {
		public string RetailerId { get; set; }
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
	}

	public class Grant
    {
		public string Email { get; set; }
		public string Password { get; set; }

		public string Scope { get; set; }
		public string AuthCode { get; set; }
		public string Redirect { get; set; }

		/// <summary>
		/// An authorization code outranks a password, so with both set the result is
		/// authorization_code. Empty strings count as unset, and with neither present the result is
		/// unknown.
		/// </summary>
		public string GrantType {
			get {
				if (!string.IsNullOrEmpty(this.AuthCode)) {
					return "authorization_code";
				}
				if (!string.IsNullOrEmpty(this.Password)) {
					return "password";
				}

				return "unknown";
			}
		}
	}
}

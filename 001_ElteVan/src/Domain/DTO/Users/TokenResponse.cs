/*
 * Token payloads returned when obtaining tokens; GetDictionary flattens them into snake_case keys,
 * and the subclass adds an ID token.
 */
using System;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Users
{
	public class TokenResponse
    {
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
		public string Scope { get; set; }
		public string TokenType { get; set; }
		public int CreatedAt { get; set; }
		public int ExpiresIn { get; set; }

		/// <summary>
		/// Two responses are equal when both their access and refresh tokens match ordinally;
		/// scope, type and timing fields are ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			var second = obj as TokenResponse;
			if (second == null) {
				return false;
			}

			if (string.Equals(this.AccessToken, second.AccessToken) && string.Equals(this.RefreshToken, second.RefreshToken)) {
				return true;
			}

			return false;
		}

		public virtual Dictionary<string, object> GetDictionary() {
			return new Dictionary<string, object>() {
				["access_token"] = this.AccessToken,
				["refresh_token"] = this.RefreshToken,
				["token_type"] = this.TokenType,
				["expires_in"] = this.ExpiresIn,
				["scope"] = this.Scope,
				["created_at"] = this.CreatedAt
			};
		}
	}
	public class GetTokenResponse : TokenResponse
    {
		public string IdToken { get; set; }

		/// <summary>
		/// Starts from the base dictionary and adds id_token, giving seven entries.
		/// </summary>
		public override Dictionary<string, object> GetDictionary() {
			var t = base.GetDictionary();
			t["id_token"] = this.IdToken;
			return t;
		}
	}
}

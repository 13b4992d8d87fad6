/*
 * User information with helpers derived from the name fields. DisplayName picks the first usable
 * source, and AbbreviatedName shortens that result to one word or an email's local part.
 */
using System;
namespace ElteVan.Domain.DTO.Users
{
    public class UserInfoResponse: IUserInfo
    {
		public string UserId { get; set; }
		public string ExternalId { get; set; }
		public bool VerificationStatus { get; set; }
		public bool CompletionStatus { get; set; }
		public string Email { get; set; }
		public string GivenName { get; set; } // FirstName
		public string FamilyName { get; set; } // LastName
		public string Name { get; set; } // FullName, DisplayName
		public string Dob { get; set; }
		public string Zip { get; set; }
		public string Country { get; set; }
		public string Gender { get; set; }

		/// <summary>
		/// Order: Name; then given and family names joined by a space; then given name; then family
		/// name; then Email. Each source must be non-blank and is returned trimmed.
		/// </summary>
		public string DisplayName {
			get {
				if (!string.IsNullOrWhiteSpace(this.Name)) {
					return this.Name.Trim();
				}

				if (!string.IsNullOrWhiteSpace(this.GivenName) && !string.IsNullOrWhiteSpace(this.FamilyName)) {
					return string.Format("{0} {1}", this.GivenName, this.FamilyName).Trim();
				}

				if (!string.IsNullOrWhiteSpace(this.GivenName)) {
					return this.GivenName.Trim();		
				}

				if (!string.IsNullOrWhiteSpace(this.FamilyName)) {
					return this.FamilyName.Trim();
				}

				return this.Email.Trim();
			}
		}

		public string AbbreviatedName {
			get {
				var d = this.DisplayName;
				// When the display name is the email and splitting on @ leaves exactly two
				// non-empty parts, the first part is returned. Otherwise the first space-separated
				// word is used, so "First Last" gives "First". "User" is returned only when there
				// are no words, such as for an empty email.
				if (d.Equals(this.Email, StringComparison.OrdinalIgnoreCase)) {
					var components = d.Split(new string[] { "@" }, StringSplitOptions.RemoveEmptyEntries);
					if (components.Length == 2) {
						return components[0].Trim();
					}
				}

				var nameParts = d.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var n in nameParts) {
					if (!string.IsNullOrWhiteSpace(n)) {
						return n.Trim();
					}
				}

				// Default
				return "User";
			}
		}

		public bool IsAccountVerified {
			get {
				return this.VerificationStatus;
			}
		}

		public bool IsProfileComplete {
			get {
				return this.CompletionStatus;
			}
		}
	}
}

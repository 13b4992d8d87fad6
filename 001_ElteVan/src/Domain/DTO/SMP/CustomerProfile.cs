/*
 * A customer profile from SMP responses: identifiers, account status, creation, registration and
 * update timestamps, birth date as a plain string, email, opt-in flag, gender and referrer code.
 */
using System;

namespace ElteVan.Domain.DTO.SMP
{
    public class CustomerProfile
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string AccountStatus { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime RegisteredAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string Dob { get; set; }
        public string Email { get; set; }
        public bool OptedIn { get; set; }
        public string Gender { get; set; }
        public string ReferrerCode { get; set; }
    }
}

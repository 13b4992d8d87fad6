/*
 * A flattened user account for requests, with implicit conversions to and from UserAccount. The
 * two directions treat the profile differently. Going to the DTO, the profile is exported and
 * stored as JSON in RawUserData. Converting back builds a UserProfile from the Profile dictionary
 * and copies RawUserData across unchanged.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;
using Newtonsoft.Json;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class SimplifiedUserAccountDTO
    {
        public string ID { get; set; }
		public string Email { get; set; }
		public string Password { get; set; }
		public string ConfirmPassword { get; set; }
		public Uri ImageURI { get; set; }
        public Dictionary<ClaimType, Claim> Claims { get; set; }
        public string RawUserData { get; set; }
        public Dictionary<string, string> Profile { get; set; }

        /// <summary>
        /// Profile starts empty, and the conversion from UserAccount never sets it, so DTOs built
        /// that way carry their profile only in RawUserData.
        /// </summary>
        public SimplifiedUserAccountDTO()
        {
            Profile = new Dictionary<string, string>();
        }

        /// <summary>
        /// Claims is assigned by reference, so the DTO and the account share one dictionary.
        /// </summary>
        public static implicit operator SimplifiedUserAccountDTO(UserAccount account)
        {
            var rVal = new SimplifiedUserAccountDTO
            {
                ID = account.ID,
                Email = account.Email,
                Password = account.Password,
                ConfirmPassword = account.ConfirmPassword,
                ImageURI = account.ImageURI,
                Claims = account.Claims,
                RawUserData = JsonConvert.SerializeObject(account.Profile.Export())
            };
            return rVal;
        }

        public static implicit operator UserAccount(SimplifiedUserAccountDTO account)
        {
            var rVal = new UserAccount()
            {
                ID = account.ID,
                Email = account.Email,
                Password = account.Password,
                ConfirmPassword = account.ConfirmPassword,
                ImageURI = account.ImageURI,
                Profile = new UserProfile(account.Profile),
                Claims = account.Claims,
                RawUserData = account.RawUserData
            };
            return rVal;
        }
    }
}

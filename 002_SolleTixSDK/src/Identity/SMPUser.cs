/*
 * Builds a read-only snapshot of a native user record by copying fields from the native ISMPUser
 * once, in the constructor. UserListener creates one for each native user update and passes it to
 * callers through UpdatedUserEventArgs. The properties are get-only, so copied strings and numbers
 * do not change later; a newer update arrives as a new object. If the native user is null, every
 * property keeps its default: strings, list and dictionary are null, numbers are zero and flags
 * are false.
 */
using System.Collections;
using System.Collections.Generic;

using Com.Solletix.Api.Identity.Data;

namespace SolleTix.SDK.Identity
{
	public class SMPUser : SMPModelBase
	{

		public string UserID { get; }
		public string ExternalID { get; }
		public int AvailablePoints { get; }
		public int TestPoints { get; }
		public int UnClaimedAchievementCount { get; }
		public string Email { get; }
		public string Gender { get; }
		public string DateOfBirth { get; }
		public string CreatedTime { get; }
		public string UpdatedTime { get; }
		public string RegisteredTime { get; }
		public string DMA { get; }
		public string City { get; }
		public string State { get; }
		public string Zip { get; }
		public string Country { get; }
		public bool IsSuspended { get; }
		public string LastName { get; }
		public string FirstName { get; }
		public double Latitude { get; }
		public double Longitude { get; }
		public double NextTierPercentage { get; }
		public string AccountStatus { get; }
		public string CurrentDMA { get; }
		public string CurrentCity { get; }
		public string CurrentState { get; }
		public string CurrentZip { get; }
		public string CurrentCountry { get; }
		public List<string> ProxyIDs { get; }
		public IDictionary UserProfile { get; }
		public bool IsTestAccount { get; }
		internal SMPUser(ISMPUser androidSMPUser) {
			if(androidSMPUser != null) {
				UserID = androidSMPUser.ID;
				ExternalID = androidSMPUser.ExternalID;
				AvailablePoints = androidSMPUser.AvailablePoints;
				TestPoints = androidSMPUser.TestPoints;
				UnClaimedAchievementCount = androidSMPUser.UnclaimedAchievementCount;
				Email = androidSMPUser.Email;
				Gender = androidSMPUser.Gender;
				DateOfBirth = androidSMPUser.DateOfBirth;
				CreatedTime = androidSMPUser.CreatedTime;
				UpdatedTime = androidSMPUser.UpdatedTime;
				RegisteredTime = androidSMPUser.CreatedTime;
				DMA = androidSMPUser.DMA;
				City = androidSMPUser.City;
				State = androidSMPUser.State;
				Country = androidSMPUser.Country;
				IsSuspended = androidSMPUser.IsSuspended;
				LastName = androidSMPUser.LastName;
				FirstName = androidSMPUser.FirstName;
				Latitude = androidSMPUser.Latitude;
				Longitude = androidSMPUser.Longitude;
				NextTierPercentage = androidSMPUser.NextTierPercentage;
				// AccountStatus is a native object, so it is stored as its ToString text rather
				// than as the native type.
				AccountStatus = androidSMPUser.AccountStatus.ToString ();
				CurrentDMA = androidSMPUser.CurrentDMA;
				CurrentCity = androidSMPUser.CurrentCity;
				CurrentState = androidSMPUser.CurrentState;
				CurrentZip = androidSMPUser.CurrentZipCode;
				CurrentCountry = androidSMPUser.CurrentCountry;
				ProxyIDs = new List<string>();
				UserProfile = androidSMPUser.UserProfile;
				IsTestAccount = androidSMPUser.IsTestAccount;
				_androidSMPUser = androidSMPUser;
			}
		}

		/// <summary>
		/// Reference to the native user this snapshot was built from. It stays null when the
		/// constructor receives null.
		/// </summary>
		private ISMPUser _androidSMPUser;
	}
}

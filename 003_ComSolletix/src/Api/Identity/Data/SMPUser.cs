/*
 * Exposes a Java user-data class to .NET as an abstract type whose only members are string
 * constants, each tied to a Java field, so .NET code can use the same key strings as the Java
 * library. A second, obsolete type inherits from it under the same Java registration, so older
 * code that names it still reaches the same constants. Outside code can create neither type: the
 * base constructor is internal and the derived one is private.
 */
using System;

using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data
{
    /// <summary>
    /// Register ties this type to the given Java class path. DoNotGenerateAcw = true means no
    /// Android Callable Wrapper is produced, so this type stays a managed view of an existing Java
    /// class rather than defining a new one.
    /// </summary>
    [global::Android.Runtime.Register("com/solletix/api/identity/data/SMPUser", DoNotGenerateAcw = true)]
    public abstract class SMPUser : global::Java.Lang.Object
    {

        /// <summary>
        /// Internal, so only this assembly can derive from the type. Combined with abstract, other
        /// assemblies can never get an instance, and the class serves only to hold its constants.
        /// </summary>
        internal SMPUser ()
        {
            return;
        }

        /// <summary>
        /// Each RegisterAttribute names the Java field that a constant mirrors, for example
        /// userAccountStatusKey paired with "account_status". These are C# const fields, so their
        /// values are copied into calling assemblies at build time. A changed string here reaches
        /// callers only after they rebuild.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("userAccountStatusKey")]
        public const string UserAccountStatusKey = "account_status";
        [global::Android.Runtime.RegisterAttribute ("userAvailablePointsKey")]
        public const string UserAvailablePointsKey = "available_points";
        [global::Android.Runtime.RegisterAttribute ("userCityKey")]
        public const string UserCityKey = "city";
        [global::Android.Runtime.RegisterAttribute ("userCountryKey")]
        public const string UserCountryKey = "country";
        [global::Android.Runtime.RegisterAttribute ("userCreatedTimeKey")]
        public const string UserCreatedTimeKey = "created_at";
        [global::Android.Runtime.RegisterAttribute ("userCurrentCityKey")]
        public const string UserCurrentCityKey = "current_city";
        [global::Android.Runtime.RegisterAttribute ("userCurrentCountryKey")]
        public const string UserCurrentCountryKey = "current_country";
        [global::Android.Runtime.RegisterAttribute ("userCurrentDMAKey")]
        public const string UserCurrentDMAKey = "current_dma";
        [global::Android.Runtime.RegisterAttribute ("userCurrentStateKey")]
        public const string UserCurrentStateKey = "current_state";
        [global::Android.Runtime.RegisterAttribute ("userCurrentZipKey")]
        public const string UserCurrentZipKey = "current_zip";
        [global::Android.Runtime.RegisterAttribute ("userDMAKey")]
        public const string UserDMAKey = "dma";
        [global::Android.Runtime.RegisterAttribute ("userDateOfBirthKey")]
        public const string UserDateOfBirthKey = "dob";
        [global::Android.Runtime.RegisterAttribute ("userEmailKey")]
        public const string UserEmailKey = "email";
        [global::Android.Runtime.RegisterAttribute ("userExternalIDKey")]
        public const string UserExternalIDKey = "external_id";
        [global::Android.Runtime.RegisterAttribute ("userFirstNameKey")]
        public const string UserFirstNameKey = "first_name";
        [global::Android.Runtime.RegisterAttribute ("userGenderKey")]
        public const string UserGenderKey = "gender";
        [global::Android.Runtime.RegisterAttribute ("userIDKey")]
        public const string UserIDKey = "id";
        [global::Android.Runtime.RegisterAttribute ("userLastNameKey")]
        public const string UserLastNameKey = "last_name";
        [global::Android.Runtime.RegisterAttribute ("userLatitudeKey")]
        public const string UserLatitudeKey = "latitude";
        [global::Android.Runtime.RegisterAttribute ("userLongitudeKey")]
        public const string UserLongitudeKey = "longitude";
        [global::Android.Runtime.RegisterAttribute ("userNewUserKey")]
        public const string UserNewUserKey = "new_user_key";
        [global::Android.Runtime.RegisterAttribute ("userNextTierPercentageKey")]
        public const string UserNextTierPercentageKey = "next_tier_percentage";
        [global::Android.Runtime.RegisterAttribute ("userProxyIDsKey")]
        public const string UserProxyIDsKey = "proxy_ids";
        [global::Android.Runtime.RegisterAttribute ("userRegisteredTimeKey")]
        public const string UserRegisteredTimeKey = "registered_at";
        [global::Android.Runtime.RegisterAttribute ("userStateKey")]
        public const string UserStateKey = "state";
        [global::Android.Runtime.RegisterAttribute ("userSuspendedKey")]
        public const string UserSuspendedKey = "suspended";
        [global::Android.Runtime.RegisterAttribute ("userTestAccountKey")]
        public const string UserTestAccountKey = "test_account";
        [global::Android.Runtime.RegisterAttribute ("userTestPointsKey")]
        public const string UserTestPointsKey = "test_points";
        [global::Android.Runtime.RegisterAttribute ("userUnclaimedAchievementCountKey")]
        public const string UserUnclaimedAchievementCountKey = "unclaimed_achievement_count";
        [global::Android.Runtime.RegisterAttribute ("userUpdatedTimeKey")]
        public const string UserUpdatedTimeKey = "updated_at";
        [global::Android.Runtime.RegisterAttribute ("userUserProfileKey")]
        public const string UserUserProfileKey = "user_profile";
        [global::Android.Runtime.RegisterAttribute ("userZipKey")]
        public const string UserZipKey = "zip";
    }

    /// <summary>
    /// Deprecated alias that inherits every constant, so SMPUserConsts.UserEmailKey yields "email"
    /// just as SMPUser.UserEmailKey does. Obsolete raises build warnings that steer callers to
    /// SMPUser.
    /// </summary>
    [Obsolete ("Use the 'SMPUser' type. This type will be removed in a future release.")]
    [global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUser", DoNotGenerateAcw = true)]
    public abstract class SMPUserConsts : global::Com.Solletix.Api.Identity.Data.SMPUser
    {

        /// <summary>
        /// Private and chained to the internal base constructor. Since it is the only constructor,
        /// no other class can derive from or instantiate this type.
        /// </summary>
        private SMPUserConsts () : base ()
        {
            return;
        }
    }
}

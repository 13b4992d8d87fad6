/*
 * Wraps the native user manager. Construction attaches a UserListener bound to this wrapper, and
 * FetchUser and UpdateUser forward straight to the native manager. Outcomes are delivered through
 * the UpdatedUserHandler and OnFailedHandler properties.
 */
namespace SolleTix.SDK.Identity
{
    internal partial class UserManager : UserManagerBase
    {
        private UserListener _UserListener;
        private Com.Solletix.Api.Identity.UserManager AndroidUserManager = Com.Solletix.Api.Identity.UserManager.Instance;
        /// <summary>
        /// initialize the user manager
        /// </summary>
        public UserManager()
        {
            _UserListener = new UserListener(this);
            // Set before any request, so that native callbacks reach this wrapper's handler
            // properties.
            AndroidUserManager.Listener = _UserListener;
        }

        /// <summary>
        /// Fetch user
        /// </summary>
        public override void FetchUser()
        {
            // Nothing is returned here; results reach subscribers only through the listener.
            AndroidUserManager.FetchUser();
        }

        /// <summary>
        /// Update user
        /// </summary>
        public override void UpdateUser()
        {
            AndroidUserManager.UpdateUser(null);
        }
    }

    partial class UserManager
    {
        /// <summary>Occurs when updated user.</summary>
        public override UpdatedUserEventHandler UpdatedUserHandler { get; set; }
        /// <summary>Occurs when on failed.</summary>
        public override OnFailedEventHandler OnFailedHandler { get; set; }
        // Extra Functions (for Android)

        private Com.Solletix.Api.Identity.Data.SMPUserUpdate GenerateAndroidUserUpdate(SMPUserUpdate userUpdate)
        {
            return new Com.Solletix.Api.Identity.Data.SMPUserUpdate.Builder().Email(userUpdate.Email).ExternalID(userUpdate.ExternalID).Build();
        }
    }
}

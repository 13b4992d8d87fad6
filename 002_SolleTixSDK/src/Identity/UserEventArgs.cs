using System;
using Com.Solletix.Api.Identity;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Represents an event that occurs when the <see cref="UserEventArgs"/> of the current app.
    /// </summary>
    public class UserEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the user model that goes to user event handlers.
        /// </summary>
        public SMPUser smpUser;
    }
    /// <summary>
    /// Adds no fields; it marks the updated-user event.
    /// </summary>
    public class UpdatedUserEventArgs : UserEventArgs { }
}

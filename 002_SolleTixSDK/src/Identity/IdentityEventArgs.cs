using System;
using Com.Solletix.Api.Identity;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Represents an event that occurs when the <see cref="IdentityEventArgs"/> of the current app.
    /// </summary>
    public class IdentityEventArgs : EventArgs
    {
        /// <summary>
        /// Exposes the native AuthState directly rather than a wrapper type.
        /// </summary>
        public AuthState authState;
    }
    /// <summary>
    /// Adds no fields; the separate type only tells apart which event fired.
    /// </summary>
    public class UpdatedAuthStateEventArgs : IdentityEventArgs
    {
    }
}

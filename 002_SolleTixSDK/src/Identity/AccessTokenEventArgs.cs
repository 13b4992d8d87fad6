using System;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Represents an event that occurs when the <see cref="AccessTokenEventArgs"/> of the current app.
    /// </summary>
    public class AccessTokenEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the token as a plain string, just as the SDK supplied it.
        /// </summary>
        public string accessToken;
    }
    /// <summary>
    /// Adds no fields; the type marks the access-token event.
    /// </summary>
    public class OnAccessTokenEventArgs : AccessTokenEventArgs
    {
    }
}

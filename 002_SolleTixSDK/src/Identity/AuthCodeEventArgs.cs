using System;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Represents an event that occurs when the <see cref="AuthCodeEventArgs"/> of the current app.
    /// </summary>
    public class AuthCodeEventArgs : EventArgs
    {
        /// <summary>
        /// Set by the auth-code listener from the value the native SDK sends.
        /// </summary>
        public string authCode;
    }

    /// <summary>
    /// Represents an event that occurs when the <see cref="RequestedAuthCodeEventArgs"/> of the current app.
    /// </summary>
    public class RequestedAuthCodeEventArgs : AuthCodeEventArgs { }
}

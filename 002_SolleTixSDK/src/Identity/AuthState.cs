using SDK = SolleTix;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Authentication state types.
    /// </summary>
    public enum AuthState { Unknown, Authenticated, LoggedOut, Failed };
}

using SolleTix.SDK;
using SDK = SolleTix;

namespace SolleTix.SDK
{
    /// <summary>
    /// Session state types.
    /// </summary>
    public enum SessionState { Stopped, StartedOnline, StartedOffline, Unknown };

    #region Event handlers

    /// <summary>
    /// Update the session state.
    /// </summary>
    public delegate void UpdatedSessionStateEventHandler(object sender, UpdatedSessionStateEventArgs e);

    /// <summary>
    /// Update the user state.
    /// </summary>
    public delegate void UpdatedUserStateEventHandler(object sender, UpdatedUserStateEventArgs e);

    /// <summary>
    /// Report a failure.
    /// </summary>
    public delegate void OnFailedEventHandler(object sender, OnFailedEventArgs e);
    #endregion
}

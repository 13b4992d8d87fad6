/*
 * Declares the identity event handler types, each taking the raising object and an event-args
 * object specific to auth state, access tokens or auth codes.
 */
using SDK = SolleTix;

namespace SolleTix.SDK.Identity
{
    #region Event handlers

    /// <summary>
    /// Update the auth state.
    /// </summary>
    public delegate void UpdatedAuthStateEventHandler(object sender, UpdatedAuthStateEventArgs e);
    public delegate void OnAccessTokenEventHandler(object sender, OnAccessTokenEventArgs e);
    public delegate void RequestedAuthCodeEventHandler(object sender, RequestedAuthCodeEventArgs e);

    #endregion
}

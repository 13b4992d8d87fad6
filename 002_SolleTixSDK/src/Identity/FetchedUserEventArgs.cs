/*
 * Declares the handler signature for user-update events: a sender plus event arguments.
 */
namespace SolleTix.SDK.Identity
{
    #region Event handlers

    public delegate void UpdatedUserEventHandler(object sender, UpdatedUserEventArgs e);

    #endregion
}

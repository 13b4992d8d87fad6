using System.Linq;

namespace SolleTix.SDK.Inbox
{
    #region Event handlers

    /// <summary>
    /// Triggers when messages are loaded from the backend.
    /// </summary>
    public delegate void FetchedInboxMessagesEventHandler(object sender, FetchedInboxMessagesEventArgs e);
    
    /// <summary>
    /// Triggers when the state of a message is updated.
    /// </summary>
    public delegate void UpdatedInboxMessageStateEventHandler(object sender, UpdatedInboxMessageStateEventArgs e);
    #endregion
}

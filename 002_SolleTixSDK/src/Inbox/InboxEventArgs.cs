using System;
using System.Collections.Generic;

namespace SolleTix.SDK.Inbox
{
    /// <summary>
    /// Shared base type for both inbox events; the list keeps the order of the native results.
    /// </summary>
    public class InboxEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="InboxMessage"/>.
        /// </summary>
        /// <value>The <see cref="InboxMessage"/>.</value>
        public List<InboxMessage> InboxMessages;
    }
    public class FetchedInboxMessagesEventArgs : InboxEventArgs
    {
    }
    /// <summary>
    /// Holds the messages whose state changed, not the whole inbox.
    /// </summary>
    public class UpdatedInboxMessageStateEventArgs : InboxEventArgs
    {
    }
}

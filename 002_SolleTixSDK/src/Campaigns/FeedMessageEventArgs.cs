using System;
using System.Collections.Generic;

namespace SolleTix.SDK.Campaigns
{
    /// <summary>
    /// Represents an event that occurs when the <see cref="FeedMessageEventArgs"/> of the current app.
    /// </summary>
    public class FeedMessagesEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="FeedMessages"/>.
        /// </summary>
        public List<FeedMessage> FeedMessages;
    }

    /// <summary>
    /// Represents an event that occurs when the <see cref="FetchedFeedMessagesEventArgs"/> of the current app.
    /// </summary>
    public class FetchedFeedMessagesEventArgs : FeedMessagesEventArgs
    {
    }

    /// <summary>
    /// Represents an event that occurs when the <see cref="FailedToFetchFeedMessagesEventArgs"/> of the current app.
    /// </summary>
    public class FailedToFetchFeedMessagesEventArgs : FeedMessagesEventArgs
    {
        /// <summary>
        /// Gets the <see cref="Exception"/> object.
        /// </summary>
        public Object Exception;
    }
}

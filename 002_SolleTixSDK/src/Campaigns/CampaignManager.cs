using SolleTix.SDK.Campaigns;
using SDK=SolleTix;

namespace SolleTix.SDK.Campaigns
{
    /// <summary>
    /// Unknown is the catch-all for action types not covered by the other values.
    /// </summary>
    public enum MessageActionType { FullScreen, DeepLink, ExternalLink, Unknown };

    #region Event handlers

    /// <summary>
    /// Triggers when messages are loaded from the backend.
    /// </summary>
    public delegate void FetchedFeedMessagesEventHandler(object sender, FetchedFeedMessagesEventArgs e);
    #endregion
}

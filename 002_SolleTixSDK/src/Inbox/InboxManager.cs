/*
 * Wraps the native inbox manager. The constructor installs an InboxListener bound to this wrapper,
 * fetch and state-update requests are forwarded to the native manager, and replies come back
 * through the three handler properties in the second partial. UpdateInboxMessageState translates
 * the SDK state enum to the native one before forwarding.
 */
using System;
using Com.Solletix.Api.Inbox;
using Com.Solletix.Api.Inbox.Data;

namespace SolleTix.SDK.Inbox
{
    internal partial class InboxManager : InboxManagerBase
    {
        private InboxListener _InboxListener;
        private Com.Solletix.Api.Inbox.InboxManager inboxManager = Com.Solletix.Api.Inbox.InboxManager.Instance;
        /// <summary>
        /// initialize the Inbox manager
        /// </summary>
        public InboxManager()
        {
            _InboxListener = new InboxListener(this);
            inboxManager.Listener = _InboxListener;
        }

        /// <summary>
        /// Fetch inboxes
        /// </summary>
        public override void FetchInboxMessages()
        {
            inboxManager.FetchInboxMessages();
        }

        /// <summary>
        /// UpdateInboxMessageState.
        /// </summary>
        /// <param name="MessageID">Message ID.</param>
        /// <param name="State">State.</param>
        public override void UpdateInboxMessageState(string MessageID, InboxMessageStateType State)
        {
            // The message ID is passed through as given; this wrapper does no validation of it.
            inboxManager.UpdateInboxMessageState(MessageID, GenerateStateType(State));
        }

        /// <summary>
        /// Maps New, Read and Deleted to their native twins. Any other value, such as
        /// InboxMessageStateType.Unknown, becomes the native Unknown, so a state added to the SDK
        /// enum without a branch here is sent as Unknown.
        /// </summary>
        private InboxMessageSTATE_TYPES GenerateStateType(InboxMessageStateType StateType)
        {
            if (StateType.Equals(InboxMessageStateType.New))
            {
                return InboxMessageSTATE_TYPES.New;
            }
            else if (StateType.Equals(InboxMessageStateType.Read))
            {
                return InboxMessageSTATE_TYPES.Read;
            }
            else if (StateType.Equals(InboxMessageStateType.Deleted))
            {
                return InboxMessageSTATE_TYPES.Deleted;
            }
            return InboxMessageSTATE_TYPES.Unknown;
        }
    }

    partial class InboxManager
    {

        /// <summary>Occurs when Inbox messages are fetched.</summary>
        public override FetchedInboxMessagesEventHandler FetchedInboxMessagesHandler { get; set; }
        /// <summary>Occurs when Inbox messages are updated.</summary>
        public override UpdatedInboxMessageStateEventHandler UpdatedInboxMessageStateHandler { get; set; }
        /// <summary>Occurs when on failed.</summary>
        public override OnFailedEventHandler OnFailedHandler { get; set; }
    }
}

/*
 * Bridges native inbox callbacks to the InboxManager's handler delegates. Fetch and state-update
 * callbacks follow the same path: check the owner's handler, convert every native message into an
 * InboxMessage, wrap the list in the matching event args and invoke the handler with this listener
 * as sender. Failures become an Exception holding the native message.
 */
using System;
using Java.Util;
using Com.Solletix.Api;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Inbox;
using Com.Solletix.Api.Inbox.Data;

using Android.Util;
using System.Collections.Generic;

namespace SolleTix.SDK.Inbox
{
	internal class InboxListener: Java.Lang.Object,IInboxListener
    {
        #region Fields
        /// <summary>
        /// The manager whose handler properties are read on every callback; it is set once and
        /// never replaced.
        /// </summary>
        private readonly InboxManager _owner;
        #endregion

        #region Constructors
        public InboxListener(InboxManager owner)
        {
			Log.Debug("SolleTix Xamarin!!!", "InboxListener constructor!");
            _owner = owner;
        }
        #endregion

        #region IInboxListener implementation
        public void OnFailure(SolleTixError solleTixError)
        {
			// With a null handler, the failure is ignored.
			if (_owner.OnFailedHandler == null)
			{
				return;
			}

            OnFailedEventArgs eventArgs = new OnFailedEventArgs();
            eventArgs.Exception = new Exception(solleTixError.Message);
            _owner.OnFailedHandler(this, eventArgs);
        }

        public void OnInboxMessageCreated(IInboxMessage androidInboxMessage)
        {
        }

        public void OnInboxMessagesFetched(IList<IInboxMessage> androidInboxMessages)
        {
			// Checked first, so conversion is skipped when no subscriber exists.
			if (_owner.FetchedInboxMessagesHandler == null)
			{
				Log.Debug("SolleTix Xamarin!!!", "InboxListener OnInboxFetchedListener is null!");
				return;
			}
			List<InboxMessage> inboxMessages = new List<InboxMessage>();
			foreach (IInboxMessage currentInboxMessage in androidInboxMessages)
			{
                // A null native item still yields an InboxMessage, with every property left at its
                // default.
                InboxMessage inboxMessage = new InboxMessage(currentInboxMessage);
                inboxMessages.Add(inboxMessage);
			}

            FetchedInboxMessagesEventArgs eventArgs = new FetchedInboxMessagesEventArgs();
			eventArgs.InboxMessages = inboxMessages;

			Log.Debug("SolleTix Xamarin!!!", "OnInboxMessagesFetched is called!");
			_owner.FetchedInboxMessagesHandler(this, eventArgs);
        }

        public void OnInboxMessagesStateUpdated(IList<IInboxMessage> androidInboxMessages)
        {
            // This callback uses its own handler, separate from the fetch handler; either can be
            // null independently.
            if (_owner.UpdatedInboxMessageStateHandler == null)
            {
                Log.Debug("SolleTix Xamarin!!!", "InboxListener OnInboxStateListener is null!");
                return;
            }
            List<InboxMessage> inboxMessages = new List<InboxMessage>();
            foreach (IInboxMessage currentInboxMessage in androidInboxMessages)
            {
                InboxMessage inboxMessage = new InboxMessage(currentInboxMessage);
                inboxMessages.Add(inboxMessage);
            }

            // The event carries the full converted list, in the order the native list gave it,
            // even when that list is empty.
            UpdatedInboxMessageStateEventArgs eventArgs = new UpdatedInboxMessageStateEventArgs();
            eventArgs.InboxMessages = inboxMessages;

            Log.Debug("SolleTix Xamarin!!!", "OnInboxMessagesUpdated is called!");
            _owner.UpdatedInboxMessageStateHandler(this, eventArgs);
        }
        #endregion
    }
}

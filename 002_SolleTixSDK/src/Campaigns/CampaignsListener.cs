/*
 * Adapts native campaign callbacks to the SDK's C# handler delegates. Each callback reads the
 * owning CampaignsManager's current handler property, converts the native data into SDK types and
 * invokes that handler with the listener as sender. A handler left null makes the matching
 * callback do nothing.
 */
using System;
using System.Collections.Generic;

using Android.Util;
using Com.Solletix.Api;
using Com.Solletix.Api.Campaign;
using Com.Solletix.Api.Campaign.Data;

using Java.Util;

namespace SolleTix.SDK.Campaigns
{
	internal class CampaignsListener: Java.Lang.Object,ICampaignsListener
    {
        #region Fields
        private readonly CampaignsManager _owner;
        #endregion

        #region Constructors
        public CampaignsListener(CampaignsManager owner)
        {
			Log.Debug("SolleTix Xamarin!!!", "CampaignsListener constructor!");
            _owner = owner;
        }
        #endregion

        #region ICampaignsListener Implementation

        public void OnFailure(SolleTixError solleTixError)
        {
			// Handlers are read at callback time, so one assigned after construction is still
			// used. When it is null, nobody listens and the error is dropped.
			if (_owner.OnFailedHandler == null)
			{
				return;
			}

            OnFailedEventArgs eventArgs = new OnFailedEventArgs();
            // Only the error's message survives, wrapped in a plain Exception.
            eventArgs.Exception = new Exception(solleTixError.Message);
            _owner.OnFailedHandler(this, eventArgs);
        }

        public void OnFeedMessagesFetched(IList<Com.Solletix.Api.Campaign.Data.IFeedMessage> androidFeedMessages)
        {
			Log.Debug("SolleTix Xamarin!!!", "CampaignsListener enter OnFeedMessagesFetched!");
			if (_owner.FetchedFeedMessagesHandler == null)
			{
				Log.Debug("SolleTix Xamarin!!!", "CampaignsListener OnFeedMessagesFetched is null!");
				return;
			}
			// Conversion runs only when a handler exists. An empty native list still produces an
			// event with an empty list.
			List<FeedMessage> feedMessages = new List<FeedMessage>();
			foreach (Com.Solletix.Api.Campaign.Data.IFeedMessage currentFeedMessage in androidFeedMessages)
			{
                FeedMessage feedMessage = new FeedMessage(currentFeedMessage);
				feedMessages.Add(feedMessage);
			}

            FetchedFeedMessagesEventArgs eventArgs = new FetchedFeedMessagesEventArgs();
			eventArgs.FeedMessages = feedMessages;

			Log.Debug("SolleTix Xamarin!!!", "CampaignsListener OnFeedMessagesFetched is called!");
			_owner.FetchedFeedMessagesHandler(this, eventArgs);
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Generic;

using Com.Solletix.Api;
using Com.Solletix.Api.Campaign;
using Com.Solletix.Api.Campaign.Data;
using Java.Util;

namespace SolleTix.SDK.Campaigns
{
    /// <summary>
    /// Wraps a native feed message; it keeps the native object so that seen and tapped
    /// notifications can go back to the SDK.
    /// </summary>
    public class FeedMessage : SMPModelBase
    {
        #region Fields
        private IFeedMessage _androidFeedMessage;
        #endregion

        private Com.Solletix.Api.SolleTix solleTix = Com.Solletix.Api.SolleTix.Instance;
		internal FeedMessage( IFeedMessage androidFeedMessage )
		{
			// With null input the fields keep their defaults, ActionType becomes its enum default,
			// and the notify methods do nothing.
			if (androidFeedMessage != null)
			{
                MessageID = androidFeedMessage.MessageID;
                CampaignID = androidFeedMessage.CampaignID;
                Header = androidFeedMessage.Header;
                SubHeader = androidFeedMessage.SubHeader;
                Description = androidFeedMessage.Description;
                Points = androidFeedMessage.Points;

                // Native action types that match none of the known cases map to Unknown.
                ActionType = GenerateMessageActionType(androidFeedMessage.ActionType);
                ActionURL = androidFeedMessage.ActionURL;
                IconURL = androidFeedMessage.IconURL;
                ImageURL = androidFeedMessage.ImageURL;
				
				// The base helper parses the start and end times; both properties are nullable.
				StartTime = ParseDateTimeFromString(androidFeedMessage.StartTime);
				EndTime = ParseDateTimeFromString(androidFeedMessage.EndTime);
				_androidFeedMessage = androidFeedMessage;
			}
		}

        /// <summary>
        /// Only FullScreen, DeepLink and ExternalLink are recognized; anything else becomes
        /// Unknown.
        /// </summary>
        private MessageActionType GenerateMessageActionType(FeedMessageMessageActionType AndroidActionType)
        {
            if (AndroidActionType.Equals(FeedMessageMessageActionType.FullScreen))
            {
                return MessageActionType.FullScreen;
            }
            else if (AndroidActionType.Equals(FeedMessageMessageActionType.DeepLink))
            {
                return MessageActionType.DeepLink;
            }
            else if (AndroidActionType.Equals(FeedMessageMessageActionType.ExternalLink))
            {
                return MessageActionType.ExternalLink;
            }
            return MessageActionType.Unknown;
        }

		/// <summary>
		/// Gets the message I d.
		/// </summary>
		/// <value>The message I d.</value>
		public string MessageID { get; }
        /// <summary>
        /// Gets the campaign I d.
        /// </summary>
        /// <value>The campaign I d.</value>
        public string CampaignID { get; }
        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <value>The header.</value>
        public string Header { get; }
        /// <summary>
        /// Gets the sub header.
        /// </summary>
        /// <value>The sub header.</value>
        public string SubHeader { get; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; }
        /// <summary>
        /// Gets the points.
        /// </summary>
        /// <value>The points.</value>
        public int Points { get; }
        /// <summary>
        /// Gets the type of the action.
        /// </summary>
        /// <value>The type of the action.</value>
        public MessageActionType ActionType { get; }
        /// <summary>
        /// Gets the action UR.
        /// </summary>
        /// <value>The action UR.</value>
        public string ActionURL { get; }
        /// <summary>
        /// Gets the icon UR.
        /// </summary>
        /// <value>The icon UR.</value>
        public string IconURL { get; }
        /// <summary>
        /// Gets the image UR.
        /// </summary>
        /// <value>The image UR.</value>
        public string ImageURL { get; }
        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime? StartTime { get; }
        /// <summary>
        /// Gets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public DateTime? EndTime { get; }
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public IDictionary Data { get; }

        /// <summary>
        /// Shows the ad.
        /// </summary>
        public void ShowAd()
        {
            // Does something only for FullScreen messages; deep links and external links are left
            // for the app to handle.
            ShowAdPartial();
        }
        
        private void ShowAdPartial()
        {
            if (ActionType.Equals(MessageActionType.FullScreen))
            {
                // Opens the SDK portal activity for ActionURL; this needs the shared SolleTix
                // instance to be able to present activities.
                solleTix.PresentActivity(Com.Solletix.Api.SolleTix.ActivityType.Portal, ActionURL);
            }
        }

        /// <summary>
        /// Notifies the seen.
        /// </summary>
        public void NotifySeen()
        {
            NotifySeenPartial();
        }
        /// <summary>
        /// Notifies the tapped.
        /// </summary>
        public void NotifyTapped()
        {
            NotifyTappedPartial();
        }

        private void NotifySeenPartial()
        {
            // Returns quietly when the message was built from a null native object.
            if (_androidFeedMessage != null)
            {
                _androidFeedMessage.NotifySeen();
            }
        }
        private void NotifyTappedPartial()
        {
            // Same guard as for seen; a tap on a message with no native object is not reported.
            if (_androidFeedMessage != null)
            {
                _androidFeedMessage.NotifyTapped();
            }
        }
	}
}

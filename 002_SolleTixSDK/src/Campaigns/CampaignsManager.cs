/*
 * Wraps the native campaigns manager. Construction registers a CampaignsListener bound to this
 * wrapper, and FetchFeedMessages forwards to the native call. Results come back through the
 * FetchedFeedMessagesHandler or OnFailedHandler properties declared in the second partial.
 */
using Com.Solletix.Api.Campaign;

namespace SolleTix.SDK.Campaigns
{
    internal partial class CampaignsManager : CampaignsManagerBase
    {
        private CampaignsListener _CampaignsListener;
        private Com.Solletix.Api.Campaign.CampaignsManager AndroidCampaignsManager = Com.Solletix.Api.Campaign.CampaignsManager.Instance;
        /// <summary>
        /// initialize the Campaigns manager
        /// </summary>
        public CampaignsManager()
        {
            _CampaignsListener = new CampaignsListener(this);
            // Must run before any fetch, so that results reach this wrapper's handler properties.
            AndroidCampaignsManager.Listener = _CampaignsListener;
        }

        /// <summary>
        /// Fetch campaigns
        /// </summary>
        public override void FetchFeedMessages()
        {
            AndroidCampaignsManager.FetchFeedMessages();
        }
    }
    partial class CampaignsManager
    {
        /// <summary>Occurs when feed messages are fetched.</summary>
        public override FetchedFeedMessagesEventHandler FetchedFeedMessagesHandler { get; set; }
        /// <summary>Occurs when on failed.</summary>
        public override OnFailedEventHandler OnFailedHandler { get; set; }
    }
}

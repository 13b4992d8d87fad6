/*
 * Keeps a home-screen cell's list of campaign feed messages in step with the SDK. The constructor
 * hooks SDK events. A user-state change goes through the User setter, which refetches when a user
 * first appears or the Registered flag changes. A successful fetch replaces FeedMessages and
 * raises PropertyChanged, while a failure schedules one retry, guarded by _errored.
 * RestoreDefaultLabel empties the cell and marks it defaulted, and a login message undoes that the
 * same way before calling Update, which fetches again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Autofac;
using ElteVan.Domain;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using SolleTix.SDK;
using SolleTix.SDK.Campaigns;
using Xamarin.Forms;

namespace ElteVan.GUI.Models
{
    [JsonConverter(typeof(StandardHomeCellModelConverter))]
    public class SMActivityFeedHomeCellModel : HomeCellModel
    {
        private bool _errored;
        private SolleTixUser _prevUser;
        private List<FeedMessage> _feedMessages;
        private bool _defaulted;
        private readonly object _prevUserLock = new object();

        public SMActivityFeedHomeCellModel()
        {
            _featureDisplayName = AppResources.SMActivityFeed;
            PrimaryText = _featureDisplayName;
            Icon = "activityfeed.png";

            SolleTixSDK.UpdatedUserStateHandler += (sender, e) => { User = e.SolleTixUser; };

            // Feed Meesages
            SolleTixSDK.CampaignsManager.FetchedFeedMessagesHandler += (sender, e) =>
            {
                _errored = false;
                FeedMessages = e.FeedMessages;
            };

            // Errored Messages
            SolleTixSDK.CampaignsManager.OnFailedHandler += (sender, e) =>
            {
                // Retry once
                if (!_errored)
                {
                    App.LoggerService.WriteMessage("SDK ERROR: Will Retry");
                    // Set before scheduling, so further failures skip the retry until a success,
                    // user change, restore or login clears the flag.
                    _errored = true;
                    Device.StartTimer(new TimeSpan(0, 0, 0, 1), () =>
                    {
                        SolleTixSDK.CampaignsManager.FetchFeedMessages();
                        // Returning false makes the timer fire only once.
                        return false;
                    });
                }
            };

            MessagingCenter.Subscribe<object, object>(this, Constants.LoginMessage, (sender, userInfo) =>
            {
                // Only acts when the cell was defaulted, so login messages at other times leave
                // the current messages alone.
                if (_defaulted)
                {
                    _defaulted = false;
                    _errored = false;
                    BadgeText = null;
                    FeedMessages = new List<FeedMessage> {};
                    Update();
                }
            });
        }

        protected SolleTixUser User
        {
            get { return _prevUser; }
            set
            {
                lock (_prevUserLock)
                {
                    // A null user is ignored here, and also when a user is already stored, since
                    // only non-null values are handled below.
                    if (value == null && _prevUser == null)
                    {
                        return;
                    }
                    if (value != null)
                    {
                        // Example: a stored user with Registered false followed by one with
                        // Registered true triggers a refetch; the same Registered value is
                        // ignored.
                        if (_prevUser == null || value.Registered != _prevUser.Registered )
                        {
                            _errored = false;
                            _prevUser = value;
                            // Nulling first tells listeners the old list is gone until the fetch
                            // handler supplies the new one.
                            FeedMessages = null;
                            SolleTixSDK.CampaignsManager.FetchFeedMessages();
                        }
                    }
                }
            }
        }

        public List<FeedMessage> FeedMessages
        {
            get { return _feedMessages; }
            set
            {
                _feedMessages = value;

                // Raised on every assignment, even when the same list is set again.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(FeedMessages)));
                }
            }
        }

        public override void RestoreDefaultLabel()
        {
            // Repeated calls do nothing until login or Update clears _defaulted.
            if (!_defaulted)
            {
                _defaulted = true;
                _errored = false;
                BadgeText = null;
                FeedMessages = new List<FeedMessage> {};
                Update();
            }
        }

        public override string TargetPage => PageBindingKeys.SMActivityFeedPage;

        public override void Update()
        {
            // Only clears _defaulted when credentials exist; the fetch below runs either way.
            if (App.Container.Resolve<Services.Contracts.IAuthService>().CredentialIsSet)
            {
                _defaulted = false;
            }

            SolleTixSDK.CampaignsManager.FetchFeedMessages();
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

/*
 * Lists beacons for the logged-in business and sends a tapped beacon to a location or message
 * setup page. The page ranges business beacons only while the InRange segment is selected and a
 * user is logged in. Login, logout, app resume and app sleep messages start or stop that ranging
 * and show or hide the login overlay. A tap in InRange mode checks the beacon at once. In the
 * other mode the beacon is first ranged on its own, with a five-second timeout, before the same
 * check runs. The pending beacon is kept in _selectedBeacon, which the ranging callback, the
 * timeout timer and HandleModeChange all share.
 */
using ElteVan.BeaconManager.Location;
using ElteVan.BeaconManager.Message;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.ViewElements;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Xamarin.Forms;

namespace ElteVan.BeaconManager
{
    public class BeaconListPage : GeneralNavigationPage
    {
        /// <summary>
        /// Beacon tapped in the other mode and still being ranged for; set back to null once it is
        /// found or the mode changes, which also stops the timeout timer at its next tick.
        /// </summary>
        Beacon _selectedBeacon;
        ActivityView _activityView;
        BeaconListLayout _container;

        public BeaconListPage() : base()
        {
            // The static ActivityViewHelper and NavigationHelper styles are set here, before the
            // lazily created ActivityView and menu button are first built through those helpers.
            Title = "Beacon Manager";
            Content = Container;
            Content.BackgroundColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");
            ActivityViewHelper.ActivityBackgroundColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor").MultiplyAlpha(0.5);
            ActivityViewHelper.ActivityFontColor = AppStylesheet.ColorFromKey("DarkFontColor");
            ActivityViewHelper.ActivityIndicatorColor = AppStylesheet.ColorFromKey("DarkFontColor");
            NavigationHelper.UseUpperCase = true;
            NavigationHelper.FontFamily = AppStylesheet.FontFromKey("Bold");
            NavigationHelper.FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold");
            NavigationHelper.FontColor = AppStylesheet.ColorFromKey("LightFontColor");
            NavigationHelper.FontSize = 20;

            Container.ClickHandler = new Action<BeaconListLayoutMode>(HandleModeChange);

            // The search bar only copies its text into the list's SearchString, and the list does
            // the filtering.
            Container.BeaconSearchBar.SearchCommand = new Command(() => {
                Container.List.SearchString = Container.BeaconSearchBar.Text;
            });

            Container.List.ItemSelected += (object sender, SelectedItemChangedEventArgs e) => {
                var selectedBeacon = e.SelectedItem as Beacon;

                // The mode is read before the selection is reset, and the navigation branch below
                // depends on it.
                BeaconListLayoutMode mode = Container.List.Mode;
                // Clearing the selection lets the same row be tapped again; it also raises
                // ItemSelected once more with a null item, which the check below ignores.
                Container.List.SelectedItem = null;

                if (selectedBeacon == null) {
                    App.LoggerService.WriteMessage("Selected item not a beacon... ignoring");
                    return; 
                }

                // Shared by both modes; it runs directly in InRange mode or from the ranging
                // callback once the tapped beacon is found. Its work is queued to the main thread,
                // since the callback may not arrive there.
                var navFromBeacon = new Action<Beacon>((beacon) => {
                    Device.BeginInvokeOnMainThread(async () => {
                        // Removes the spinner shown while ranging for a single beacon, so no
                        // activity view is left on screen whichever alert or page follows.
                        ActivityView.DismissActivityView();

                        if (string.IsNullOrEmpty(selectedBeacon.Name)) {
                            ActivityView.DismissActivityView(() => {

                                App.AlertPresenter.DisplayAlert(
                                          "Beacon not detected",
                                          "To configure a beacon it must be detectable. Make sure the beacon is turned on and in range.",
                                          AppResources.Ok
                                );
                            });
                            return;
                        }



                        // Only a beacon with exactly one active incentive can be configured; more
                        // than one, or none (including a null list), ends with an alert that shows
                        // its UUID, major and minor.
                        if (beacon.ActiveIncentives != null && beacon.ActiveIncentives.Count > 1) {
                           
                            await App.AlertPresenter.DisplayAlert(
                                "Unable to configure beacon",
                                $"Beacons with more than one attached activity can't be configured by this app. Please contact support with a screenshot of this message to activate.\n\nBeacon Information:\n{beacon.ProximityUuid},{beacon.Major},{beacon.Minor}",
                                AppResources.Ok
                             );

                        
                        }
                        else if (beacon.ActiveIncentives == null || beacon.ActiveIncentives.Count == 0) {
                          
                            await App.AlertPresenter.DisplayAlert(
                                "Unable to configure beacon",
                                $"This beacon is not attached to an activity. Please contact support with a screenshot of this message to activate.\n\nBeacon Information:\n{beacon.ProximityUuid},{beacon.Major},{beacon.Minor}",
                                AppResources.Ok
                             );
                          
                        }
                        else {


                            var authService = Autofac.ResolutionExtensions.Resolve<IAuthService>(App.Container);

                            // Only the BeaconLocation and BeaconAdmin levels that the user holds
                            // are returned. An empty result stops here without any alert.
                            var matchedlevels = authService.MatchedUserAccessLevels(new uint[] {
                                PermissionType.BeaconLocation,
                                PermissionType.BeaconAdmin
                             });

                            if (matchedlevels.Count == 0) {
                                App.LoggerService.WriteMessage($"User doesn't have any access levels, this shouldn't be... {authService.AccessLevel}");
                                return;
                            }

                            var result = AlertResult.Cancel;
                                                      
                            // Only BeaconAdmin users get the choice; a user with just
                            // BeaconLocation goes straight to Set Location through result 0.
                            var options = new string[] { "Set Location", "Edit Message" };
                           
                            if (matchedlevels.Contains(PermissionType.BeaconAdmin))
                                result = await App.AlertPresenter.DisplayAlert(
                                      "Configuration",
                                      "Please choose an action",
                                      AppResources.Cancel,
                                      options
                              );
                            else
                                result = 0;



                            // Result 0 opens the location page and 1 the message page, matching
                            // the order of options. Cancel or any other result opens nothing.
                            if (result == 0) {
                                var page = new SetBeaconLocationPage {
                                    Beacon = selectedBeacon,
                                };

                                if (page != null)
                                    NavigationManagerPage.PresentPage(page);
                            } else if (result == (AlertResult)1) {
                                var page = new SetBeaconMessagePage {
                                    Beacon = selectedBeacon,
                                };

                                if (page != null)
                                    NavigationManagerPage.PresentPage(page);
                            }
                        }


                  

                    });

                });



                // InRange rows came from live ranging, so the beacon is known to be nearby;
                // otherwise it must be seen again before it can be configured.
                if (mode == BeaconListLayoutMode.InRange) {
                    navFromBeacon(selectedBeacon);
                } else {
                    
                   
                    
                    App.LoggerService.WriteMessage("START LISTENING FOR BEACON: " + selectedBeacon.Major + " " + selectedBeacon.Minor);

                    // The spinner covers the list while a single beacon is ranged. The lambda sets
                    // up both the ranging and the timeout.
                    ActivityView.PresentActivityViewInAbsoluteLayout(Container,
                        () => {
                            _selectedBeacon = selectedBeacon;
                            ILocationService locationService = Autofac.ResolutionExtensions.Resolve<ILocationService>(App.Container);

                            // Each ranging callback is checked for a beacon equal to the one
                            // tapped. The first match stops ranging, navigates, and clears
                            // _selectedBeacon so the timer ends.
                            locationService.StartRangingBeacon(_selectedBeacon, (IEnumerable<Beacon> beacons) => {
                                foreach (Beacon beacon in beacons) {
                                    if (beacon.Equals(_selectedBeacon)) {
                                        locationService.StopRangingBeacon();
                                        navFromBeacon(_selectedBeacon);
                                        _selectedBeacon = null;
                                        return;
                                    }
                                }
                            });

                            DateTime startTime = DateTime.UtcNow;
                            // Ticks every second. It stops once _selectedBeacon is cleared, or on
                            // the first tick at least five seconds after start (about the fifth
                            // tick). At that point ranging stops and the "Unable to detect beacon"
                            // alert replaces the spinner.
                            Device.StartTimer(new TimeSpan(0, 0, 1), () => {
                                if (_selectedBeacon == null)
                                    return false;

                                if (DateTime.UtcNow.Subtract(startTime).TotalSeconds >= 5) {
                                    locationService.StopRangingBeacon();
                                    Device.BeginInvokeOnMainThread(() => {
                                        ActivityView.DismissActivityView(() => {
                                            App.AlertPresenter.DisplayAlert(
                                                "Unable to detect beacon",
                                                "To configure a beacon it must be detectable. Make sure the beacon is turned on and in range.",
                                                AppResources.Ok
                                            );
                                        });
                                    });

                                    return false;
                                }

                                return true;
                            });
                        }
                        );

                }
            };

            // The overlay's button opens the login page as a modal; a successful login is expected
            // to arrive through the SetNewTokens message below.
            Container.Overlay.GetButton().ClickedHandler = () => {
                var view = ViewFactory.GetViewWithType("LoginPage") as IModalPage;
                if (view != null) {
                    NavigationManagerPage.PresentModalPage(view);
                }
            };

            // After new tokens arrive, the logged-in and beacons-allowed flags are persisted and
            // ranging is tried. The overlay is hidden on the main thread, since the message may
            // arrive on another thread.
            MessagingCenter.Subscribe<object, Credential>(this, Constants.SetNewTokens, (sender, credential) => {
                var persist = App.Container.Resolve<IPersistService>();
                persist.SetValue<bool>(Constants.UserHasLoggedInKey, true);
                persist.SetValue<bool>(Constants.UserAllowedBeacons, true);

                StartRangingBusinessBeacons();

                Device.BeginInvokeOnMainThread(() => {
                    Container.ShowOverlay = false;
                });
            });

            // Before tokens are destroyed, ranging stops, and the search text, list and filter are
            // cleared so no previous business's beacons stay visible; the login overlay then
            // returns.
            MessagingCenter.Subscribe<object>(this, Constants.WillDestroyTokens, (sender) => {
                StopRangingBusinessBeacons();

                Device.BeginInvokeOnMainThread(() => {
                    Container.BeaconSearchBar.Text = null;
                    Container.List.Clear();
                    Container.List.SearchString = null;
                    Container.ShowOverlay = true;
                });
            });

            MessagingCenter.Subscribe<object>(this, Constants.AppResumed, (sender) => {
                StartRangingBusinessBeacons();
            });
            MessagingCenter.Subscribe<object>(this, Constants.AppWentToSleep, (sender) => {
                StopRangingBusinessBeacons();
            });
        }

        /// <summary>
        /// Built on first use and then reused for every spinner this page shows.
        /// </summary>
        protected ActivityView ActivityView {
            get {
                if (_activityView == null) {
                    _activityView = ActivityViewHelper.FormatActivityView(new ActivityView());
                }
                return _activityView;
            }
        }

        /// <summary>
        /// Created on first use. The constructor reads it, so every later access returns the same
        /// layout the page shows.
        /// </summary>
        protected BeaconListLayout Container {
            get {
                if (_container == null) {
                    _container = new BeaconListLayout();
                }
                return _container;
            }
        }

        /// <summary>
        /// Switching segments clears the search text. Entering InRange drops any pending
        /// single-beacon lookup and starts business ranging; any other mode stops it.
        /// </summary>
        protected async void HandleModeChange(BeaconListLayoutMode mode) {
            Container.BeaconSearchBar.Text = null;

            if (mode == BeaconListLayoutMode.InRange) {
                _selectedBeacon = null;
                StartRangingBusinessBeacons();
            } else {
                StopRangingBusinessBeacons();
            }
        }

        protected override void OnAppearing() {
            base.OnAppearing();

            // Defaults to the first segment on first appearance, because
            // StartRangingBusinessBeacons reads the selected segment's value.
            if (Container.Selector.SelectedSegment == null) {
                Container.Selector.SelectedSegment = Container.Selector.Segments[0];
            }

            if (string.IsNullOrEmpty(Autofac.ResolutionExtensions.Resolve<IAuthService>(App.Container).UserID)) {
                Container.ShowOverlay = true;
            }
        }

        /// <summary>
        /// Returns without doing anything if the service is already ranging, no user ID is set, or
        /// the selector is not on InRange. Only after a successful start does the list's clean-up
        /// timer run.
        /// </summary>
        protected void StartRangingBusinessBeacons() {
            var locationService = Autofac.ResolutionExtensions.Resolve<ILocationService>(App.Container);
            var authService = Autofac.ResolutionExtensions.Resolve<IAuthService>(App.Container);

            if (locationService.RangingBeacons) {
                App.LoggerService.WriteMessage("App already ranging for beacons");
                return;
            }

            if (string.IsNullOrEmpty(authService.UserID)) {
                App.LoggerService.WriteMessage("User not logged in, skipping request to range beacons");
                return;
            }

            if (Container.Selector.SelectedSegment.Value != BeaconListLayoutMode.InRange) {
                App.LoggerService.WriteMessage("Selector not set to range, skipping request");
                return;
            }

            // Ranges with the business ID as the UUID and a major and minor of -1; hits are
            // delivered to BeaconDetected.
            var businessBeacon = new Beacon {
                ProximityUuid = authService.BusinessID,
                Major = -1,
                Minor = -1,
                RetailerID = authService.BusinessID,
            };

            // A false return from the location service is reported to the user as missing beacon
            // support, and the clean-up timer is then not started.
            if (!locationService.StartRangingBeacon(businessBeacon, new Action<IEnumerable<Beacon>>(BeaconDetected))) {
                Device.BeginInvokeOnMainThread(() => {
                    App.AlertPresenter.DisplayAlert(
                         "Unable to range beacons",
                         "This device doesn't support beacon detection",
                         AppResources.Ok
                     );
                });
                return;
            }

            Container.List.StartCleanUpTimer();
        }

        /// <summary>
        /// Stops whatever ranging the location service has running, including a single-beacon
        /// lookup, and cancels the list's clean-up timer.
        /// </summary>
        protected void StopRangingBusinessBeacons() {
            Autofac.ResolutionExtensions.Resolve<ILocationService>(App.Container).StopRangingBeacon();
            Container.List.CancelCleanUpTimer();
        }

        /// <summary>
        /// May be called off the main thread, so each beacon's list update is queued to the main
        /// thread. Each closure captures its own loop variable, so every queued update gets its own
        /// beacon.
        /// </summary>
        public void BeaconDetected(IEnumerable<Beacon> beacons) {
            foreach (Beacon beacon in beacons) {
                App.LoggerService.WriteMessage(beacon.Major + "\t" + beacon.Minor + "\t" + beacon.Rssi);
                Device.BeginInvokeOnMainThread(() => {
                    Container.List.UpdateBeacon(beacon);
                });
            }
        }

        public override bool ShowsNavigationBar {
            get {
                return true;
            }
        }

        NavigationManagerPage _navPage;
        /// <summary>
        /// Assigning the navigation page applies this page's colours and fonts to its bar and its
        /// modal header; assigning null only clears the field.
        /// </summary>
        public override NavigationManagerPage NavigationManagerPage {
            get {
                return _navPage;
            }
            set {
                _navPage = value;
                if (_navPage != null) {
                    _navPage.GetNavigationBar().SetDefaultBackgroundColor(AppStylesheet.ColorFromKey("SecondaryAccentColor"));
                    _navPage.GetModalContainer().BackgroundColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");
                    _navPage.GetModalHeader().HeightRequest = 40;
                    _navPage.GetModalHeader().BackgroundColor = AppStylesheet.ColorFromKey("DefaultBackgroundColor");
                    _navPage.GetModalHeader().GetTitleLabel().FontFamily = AppStylesheet.FontFromKey("Bold");
                    _navPage.GetModalHeader().GetTitleLabel().FontSize = 20;
                    _navPage.GetModalHeader().GetTitleLabel().StandardColor = AppStylesheet.ColorFromKey("DarkFontColor");
                    _navPage.GetModalHeader().GetTitleLabel().FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold");
                }
            }
        }

        NavigationButton _menuButton;
        /// <summary>
        /// The menu button is built once, on first read. It opens the MorePage drawer with 20 units
        /// of top padding on its content layout.
        /// </summary>
        public override View LeftItem {
            get {
                if (_menuButton == null) {
                    _menuButton = NavigationHelper.FormattedButtonForNavigationManagerPage(ImageSource.FromFile("hamburger.png"), NavigationManagerPage);
                    _menuButton.ClickedHandler = () => {
                        var page = ViewFactory.GetViewWithType("MorePage") as IDrawerPage;
                        var drawerPage = (page.Content as Layout);
                        if (drawerPage != null) {
                            drawerPage.Padding = new Thickness(0, 20, 0, 0);
                        }
                        if (page != null) {
                            NavigationManagerPage.PresentDrawer(page);
                        }
                    };
                }
                return _menuButton;
            }
        }
    }
}

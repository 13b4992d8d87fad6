/*
 * Shows one location's details (name, distance, address, phone, email, weekly hours, social links
 * and a map) and offers call, email and directions actions that record analytics events. The
 * Location comes from one of three places: the caller, Navigate when the page is opened from a
 * push action, or the nearest-location lookup started by OnAppearing or by the location-permission
 * message. Every path ends in PresentLocation, which builds the view once, dismisses the activity
 * indicator and fades in the scroll content that the constructor hid. _accessedFromPush, set by
 * Navigate, stops the nearest-location lookup. If Navigate runs after a nearest location was
 * already presented, the pushed location is never drawn.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElteVan.Template.Feature.Locations {
	public partial class LocationDetailPage : ContentPage,
		INavigationPage,
		IPageAppearing,
		ILocationDetailScreen,
		IPushNavigationActionPage,
		IDrilldown,
		IPresentationStyle {
		/// <summary>
		/// Category string passed to App.Tracker for the call and directions tap events.
		/// </summary>
		public static readonly string TrackingCategory = "LocationDetailPage";

		ActivityView _activityView;
		/// <summary>
		/// Set by PresentLocation on its first render, which makes every later call return early.
		/// </summary>
		bool _hasPresentedLocation;
		/// <summary>
		/// Tracks the MessagingCenter subscription, so PageWasShown subscribes once and
		/// PageWasHidden unsubscribes only when subscribed.
		/// </summary>
		bool _subscribedToLocationPermission;
		NavigationButton _backButton;
		Label _titleLabel;
		/// <summary>
		/// Set by Navigate; suppresses the nearest-location lookup both in OnAppearing and in the
		/// permission handler.
		/// </summary>
		bool _accessedFromPush;

		public LocationDetailPage () {
			InitializeComponent ();
			Title = AppResources.LocationDetail;

			// Content starts invisible and is faded in at the end of PresentLocation.
			this.ScrollContainer.Opacity=0;

			CallButton.ClickedHandler = async () => {
				string phoneStr = null;

				// Without a number the handler logs and returns before any alert is shown.
				if (!string.IsNullOrWhiteSpace (Location.PhoneNumber))
				{
					// Appending to a null string yields just the number.
					phoneStr += Location.PhoneNumber;
				} else
				{
					App.LoggerService.WriteMessage ("Phone number non-existent, skipping...");
					return;
				}

				var alertBody = AppResources.CallText.Replace ("#STORENAME#", Location.Name);

				var result = await App.AlertPresenter.DisplayAlert (AppResources.Call, alertBody, AppResources.Cancel, AppResources.Call);

				// Any answer other than Cancel places the call.
				if(result!=AlertResult.Cancel)
				{
					// An unknown distance is recorded as -1.0.
					double miles = Location.Address.DistanceFromUser.HasValue? Location.Address.DistanceFromUser.Value : -1.0;
					App.Tracker.RecordEvent (TrackingCategory, AnalyticsActions.Tapped, "CallButton", miles);

					var regex = new System.Text.RegularExpressions.Regex (@"[^\d]");
					phoneStr = "tel://" + regex.Replace (phoneStr, "");
					Device.OpenUri (new Uri (Uri.EscapeUriString (phoneStr)));
				}

			};
			EmailButton.ClickedHandler = () => {
				// An empty or null address does nothing; failures from opening the mailto URI are
				// logged, not rethrown.
				if (!string.IsNullOrEmpty (Location.Email)) {
					try {
						Device.OpenUri (new Uri ("mailto:" + Location.Email));
					} catch (Exception exc) {
						App.LoggerService.WriteMessage ("Error sending email: " + exc.Message);
					}
				}
			};

			var deviceInfo = App.Container.Resolve<IDeviceInfo> ();
			var rootInsets = deviceInfo.GetScreenInsets ();

			// Bottom padding grows to the device's bottom screen inset only when the inset is
			// larger, e.g. padding 10 and inset 34 gives 34, while padding 40 stays 40.
			if (rootInsets.Bottom > RootStack.Padding.Bottom) {
				RootStack.Padding = new Thickness (
					RootStack.Padding.Left,
					RootStack.Padding.Top,
					RootStack.Padding.Right,
					rootInsets.Bottom);
			}

			// The spinner covers Container until PresentLocation dismisses it.
			_activityView = new ActivityView ().FormatActivityView ();
			_activityView.PresentActivityViewInAbsoluteLayout (Container);
		}

		protected void LoadNearestLocation () {
			LocationHelper.GetNearestLocation (null, (location, count) => {
				// Assignment and rendering are marshalled to the main thread because they touch
				// views; the count argument is ignored.
				Device.BeginInvokeOnMainThread (() => {
					this.Location = location;
					this.PresentLocation ();
				});
			});
		}

		protected override void OnAppearing () {
			base.OnAppearing ();
			
			var locationService = App.Container.Resolve<ILocationService> ();

			// With no pushed or preset Location, this loads the nearest one if location is
			// enabled. Otherwise it starts updates and leaves loading to the
			// LocationPermissionGranted handler registered in PageWasShown.
			if (!_accessedFromPush && Location == null) {
				if (locationService.IsEnabled()) {
					this.LoadNearestLocation();
				} else {
					locationService.StartLocationUpdates ();
				}
			} else {
				// PresentLocation is guarded, so repeated appearances don't rebuild the view.
				this.PresentLocation ();

				if (!locationService.IsEnabled ()) {
					locationService.StartLocationUpdates ();
				}
			}
		}

		public Location Location {
			get; set;
		}

		/// <summary>
		/// Shows the current Location once per page instance; later calls return early, so a
		/// Location assigned after the first render is never drawn. Location.Address may be
		/// null, so it is checked before use.
		/// </summary>
		public void PresentLocation () {
			if (Location == null || _hasPresentedLocation) {
				return;
			}

			_hasPresentedLocation = true;

			this.LocationNameLabel.Text = this.Location.Name;

			if (Location.Address != null && Location.Address.DistanceFromUser != null) {
				// "F1" keeps one decimal, e.g. 3.46 becomes "3.5"; the unit text is appended next
				// and the whole label is upper-cased further down.
				this.DistanceLabel.Text = ((double) Location.Address.DistanceFromUser).ToString ("F1");

				if (Location.Address.DistanceUOMSystem == DistanceUOMSystem.Metric) {
					this.DistanceLabel.Text += " " + AppResources.KmsAway;
				} else {
					this.DistanceLabel.Text += " " + AppResources.MilesAway;
				}
			} else {
				this.DistanceLabel.Text = null;
			}

			if (this.Location.Group != null && !string.IsNullOrEmpty (this.Location.Group.Name)) {
				GroupNameLabel.Text = this.Location.Group.Name.ToUpper ();
			} else {
				// Sections without data are removed from their stacks rather than hidden.
				this.TopStack.Children.Remove (this.GroupNameLabel);
			}

			if (LocationNameLabel.Text != null) {
					LocationNameLabel.Text = LocationNameLabel.Text.ToUpper ();
			}
			if (DistanceLabel.Text != null) {
					DistanceLabel.Text = DistanceLabel.Text.ToUpper ();
			}

			if (Location.Address != null) {
				this.AddressLabel.Text = Location.Address.ToString ().ToUpper ();
			}

			if (!string.IsNullOrEmpty (Location.PhoneNumber) && Location.PhoneNumber.Length > 0) {
				this.PhoneLabelText.Text = Location.PhoneNumber;
			} else {
				this.TopStack.Children.Remove (this.CallButton);
				this.TopStack.Children.Remove (this.CallSpacer);
			}

			if (!string.IsNullOrEmpty (Location.Email)) {
				this.EmailLabelText.Text = Location.Email;
			} else {
				this.TopStack.Children.Remove (this.EmailButton);
			}

			if (Location.HoursOfOperation != null) {
				// Cleared so that the seven day views built below, Sunday through Saturday, are
				// the only children.
				this.DayContainer.Children.Clear ();

				var operatingPeriodCellBuilder = new Action<List<OperatingPeriod>, DayOfWeek> ((operatingPeriods, dayOfWeek) => {
					var dayView = new LocationDayView ();

					if (operatingPeriods != null && operatingPeriods.Count > 0) {
						// Sorts the model's own list in place by start time of day, so each day
						// view gets its periods earliest first.
						operatingPeriods.Sort ((p, q) => p.Start.TickOfDay.CompareTo (q.Start.TickOfDay));
						dayView.OperatingPeriods = operatingPeriods;
					} else {
						dayView.OperatingPeriods = null;
					}

					dayView.DayOfWeek = dayOfWeek;

					this.DayContainer.Children.Add (dayView);

					// Saturday is the last day added, so this puts a thin separator between days
					// and none after the final one.
					if (dayOfWeek != DayOfWeek.Saturday) {
						DayContainer.Children.Add (new BoxView { 
							BackgroundColor = Color.FromHex ("#33000000"),
							HeightRequest = 1,
						});
					}
				});

				var hoursOfOperation = this.Location.HoursOfOperation;
				operatingPeriodCellBuilder (hoursOfOperation.Sunday, DayOfWeek.Sunday);
				operatingPeriodCellBuilder (hoursOfOperation.Monday, DayOfWeek.Monday);
				operatingPeriodCellBuilder (hoursOfOperation.Tuesday, DayOfWeek.Tuesday);
				operatingPeriodCellBuilder (hoursOfOperation.Wednesday, DayOfWeek.Wednesday);
				operatingPeriodCellBuilder (hoursOfOperation.Thursday, DayOfWeek.Thursday);
				operatingPeriodCellBuilder (hoursOfOperation.Friday, DayOfWeek.Friday);
				operatingPeriodCellBuilder (hoursOfOperation.Saturday, DayOfWeek.Saturday);
			} else {
				// With no hours object at all, the whole hours section is removed.
				this.InfoStack.Children.Remove (this.MidStack);
			}

			if (this.Location.SocialLinks != null && this.Location.SocialLinks.Count > 0) {
				for (int i = 0; i < this.Location.SocialLinks.Count; ++i) {
					var link = this.Location.SocialLinks[i];

					// Inserting at i+1 keeps SocialStack's first child ahead of the buttons and
					// preserves the order of the links.
					this.SocialStack.Children.Insert(i+1, new SocialButton () {
						Link = link
					});
				}
			} else {
				this.LowerStack.Children.Remove (this.SocialStack);
			}

			if (Location.Address != null) {
				// Copies the location name onto the address before the map receives it.
				Location.Address.Name = Location.Name;
			}

			var mapView = new AddressMap () {
				HeightRequest = 200,
				Address = Location.Address,
				VerticalOptions = LayoutOptions.Start
			};

			// Assigned here because the handler needs the mapView built in this call.
			DirectionsButton.ClickedHandler = () => {
				double miles = Location.Address.DistanceFromUser.HasValue? Location.Address.DistanceFromUser.Value : -1.0;
				App.Tracker.RecordEvent (TrackingCategory, AnalyticsActions.Tapped, "GetDirections", miles);
				mapView.GetDirections ();
			};

			// The map goes above everything else in RootStack.
			this.RootStack.Children.Insert (0, mapView);

			_activityView.DismissActivityView (() => {
				this.ScrollContainer.FadeTo (1, 250, Easing.Linear);
			});
		}

		#region IPageAppearing
		public void PageWillBeShown () {
		}

		public void PageWasShown () {
			if (!_subscribedToLocationPermission) {
				// Loads the nearest location only when the page was not opened from a push and has
				// no Location yet.
				MessagingCenter.Subscribe<object> (this, Domain.Constants.LocationPermissionGranted, (sender) => {
					if (!_accessedFromPush && Location == null) {
						this.LoadNearestLocation ();
					}
				});

				_subscribedToLocationPermission = true;
			}

			// Re-runs the appearance logic each time the navigation manager shows the page.
			this.OnAppearing ();
		}

		public void PageWillBeHidden () {
		}

		public void PageWasHidden () {
			if (_subscribedToLocationPermission) {
				// Removed on hide so the handler does not fire for a page that is no longer shown.
				MessagingCenter.Unsubscribe<object> (this, Domain.Constants.LocationPermissionGranted);
				_subscribedToLocationPermission = false;
			}
		}
		#endregion

		#region INavigationPage
		public NavigationManagerPage NavigationManagerPage { get; set; }

		public bool ShowsNavigationBar { get { return true; } }

		public View NavPageContent { get {return Container; } }

		public View LeftItem {
			get {
				if (_backButton == null) {
					// Created lazily on first access and cached; NavigationManagerPage must
					// already be set.
					_backButton = this.NavigationManagerPage.FormattedBackButtonForNavigationManagerPage ();
				}

				return _backButton;
			}
		}

		public View CenterItem {
			get {
				if (_titleLabel == null) {
					// Built from the Title set in the constructor, then cached.
					_titleLabel = NavigationHelper.FormattedTitleForNavigationManagerPage (this.Title);
				}

				return _titleLabel;
			}
		}

		public View RightItem { get { return null; } }

		public Color? NavigationBarColor { get { return null; } }

		public void LayoutForNavigationBar (double barHeight, bool animate, double msecs) {
			double currentTopPadding = this.Container.Padding.Top;
			if (animate) {
				if (currentTopPadding != barHeight) {
					var animation = new Animation (time => {
						// Interpolates linearly from the starting top padding to barHeight, e.g.
						// from 0 to 64 at time 0.5 gives 32.
						Container.Padding = new Thickness(Container.Padding.Left, (barHeight - currentTopPadding) * time + currentTopPadding, Container.Padding.Right, Container.Padding.Bottom);
					}, 0, 1, Easing.Linear, null);
					animation.Commit (Container, "location-detail-padding", 1000, (uint)msecs, easing: Easing.SinInOut, finished: (d, b) => { });
				}
			} else {
				// Without animation the top padding jumps straight to barHeight.
				Container.Padding = new Thickness(Container.Padding.Left, barHeight, Container.Padding.Right, Container.Padding.Bottom);
			}
		}
		#endregion

		#region IPushNavigationActionPage
		public void Navigate (PushNavigationAction navMessage) {
			// Set first so that an appearance during the asynchronous lookup does not start the
			// nearest-location search.
			_accessedFromPush = true;

			var businessService = App.Container.Resolve<IBusinessService> ();
			var userAccountService = App.Container.Resolve<IUserAccountServiceV2> ();
			var locationService = App.Container.Resolve<ILocationService>();

			Action<string> searchLocations = (postalCode) => {
				double? userLatitude = null;
				double? userLongitude = null;

				// Coordinates are sent only when location is enabled; otherwise both stay null and
				// only the postal code can narrow the search.
				if (locationService.IsEnabled ()) {
					userLatitude = locationService.GetLat ();
					userLongitude = locationService.GetLon ();
				}


				// The unit system follows the device's current region.
				var uom = (RegionInfo.CurrentRegion.IsMetric) ? DistanceUOMSystem.Metric : DistanceUOMSystem.Imperial;

				App.GetCurrentBusiness (businessDetail => {
					// Fetches the location named by the push message's Identifier within the first
					// program of the current business.
					businessService.GetLocation(businessDetail.ID,
						                  businessDetail.Programs [0].ID,
						                  userLatitude,
						                  userLongitude,
						                  postalCode,
						                  navMessage.Identifier,
						                  uom,
						                  new Action<Domain.DTO.Core.Response.V0.DomainPayloadResponse<Location>>(locationResponse => {
							Device.BeginInvokeOnMainThread (() => {
								// On success the location is rendered on the main thread. Other
								// response codes go out as an APIError message, and exceptions as
								// an APIException message.
								if (locationResponse.Code == Domain.DTO.Core.Response.V0.DomainResponseCode.Success) {
									this.Location = locationResponse.Payload;
									this.PresentLocation ();
								} else {
									MessagingCenter.Send<object, Domain.DTO.Core.Response.V0.DomainResponse> (this, Constants.APIError, locationResponse);
								}
							});
						}), locationException => {
							MessagingCenter.Send<object, Exception> (this, Constants.APIException, locationException);
						});
				});
			};

			if (userAccountService.CurrentUser != null) {
				// The signed-in user's Zip serves as the postal code; with no user, null is
				// passed.
				searchLocations (userAccountService.CurrentUser.Zip);
			} else {
				searchLocations (null);
			}
		}
		#endregion

		#region IPresentationStyle
		public PresentationStyle PreferredPresentationStyle {
			get { return PresentationStyle.Navigation; }
		}
		#endregion
	}
}

/*
 * Lets the user pick a beacon's location by panning a map and naming the spot, then saves it
 * through the program admin service. Each view is built lazily by its property. The map, name
 * entry and save button are only built when OnAppearing adds Stack to Container, and that build
 * reads Beacon, so Beacon must be set before the page appears. OnAppearing also records the
 * starting name and position, which HasChanges compares against when the modal is closed. Saving
 * runs behind an activity view; on success the page dismisses itself and broadcasts BeaconChanged.
 */
using System;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Profile.FormViews;
using Autofac;
using System.Collections.Generic;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using Xamarin.Forms.Maps;
using ElteVan.GUI.Contracts;
using System.Threading.Tasks;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.BeaconManager.Location
{
	public class SetBeaconLocationPage : GeneralNavigationPage
	{
		private AbsoluteLayout _container;
		private StackLayout _stack;
		private AdjustableMap _map;
		private StackLayout _nameStack;
		private TextEntryView _nameEntry;
		private BadgedStateTextButton _button;
		private ActivityView _activityView;

		/// <summary>
		/// Baseline for HasChanges, captured in OnAppearing; it stays at the default (0,0) when the
		/// beacon has no address.
		/// </summary>
		private Position _initialPosition;
		private string _initialName;

		/// <summary>
		/// Cleared after a successful save so the dismissal that the save triggers passes
		/// ShouldDismiss without another prompt.
		/// </summary>
		private bool _shouldCheckForChanges;

		public SetBeaconLocationPage ()
		{
			Title = "Set Location";

			// Only the empty container is built here; its contents are added in OnAppearing.
			Content = Container;

			_shouldCheckForChanges = true;
		}

		// Set to true when the map starts centered on the user's location
		protected bool StartedWithUserLocation {
			get;
			set;
		}

		public Beacon Beacon {
			get;
			set;
		}

		protected AbsoluteLayout Container {
			get {
				if (_container == null) {
					_container = new AbsoluteLayout () {				
						BackgroundColor = AppStylesheet.ColorFromKey ("DefaultBackgroundColor")
					};

					// Proportional bounds (0,0,1,1) with all flags make the element fill its
					// parent; the button uses the same pattern inside its wrapper.
					AbsoluteLayout.SetLayoutFlags (_container, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_container, new Rectangle (0, 0, 1, 1));
				}

				return _container;
			}
		}

		protected StackLayout Stack {
			get {
				if (_stack == null) {
					// Starts transparent so OnAppearing can fade it in.
					_stack = new StackLayout () {		
						Opacity = 0,
						Spacing = 0
					};				

					Position center;

					// If the address is null, center on the user.
					if (Beacon.Address == null) {
						// Marks the center as provisional, so the LocationPermissionGranted
						// handler in PageWasShown recenters on the user once.
						StartedWithUserLocation = true;

						var locationService = App.Container.Resolve<ILocationService> ();
						center = new Position (locationService.GetLat (), locationService.GetLon ());
					} else {
						center = new Position (Beacon.Address.Latitude, Beacon.Address.Longitude);
					}

					// Map.Center doubles as the chosen location: UpdateLocation saves it and
					// HasChanges compares it.
					Map.Center = center;

					_stack.Children.Add (Map);
					_stack.Children.Add (NameStack);

					// The wrapper supplies the padding, and the button's proportional bounds fill
					// the space left inside it.
					var buttonWrapper = new AbsoluteLayout () {
						HorizontalOptions = LayoutOptions.Fill,
						Padding = new Thickness (20, 0, 20, 20)
					};

					buttonWrapper.Children.Add (Button);

					_stack.Children.Add (buttonWrapper);
				}

				return _stack;
			}
		}

		protected AdjustableMap Map {
			get {
				if (_map == null) {
					_map = new AdjustableMap () {
						HeightRequest = 250 // should correspond roughly with what's below.
					};
				}

				return _map;
			}
		}

		protected StackLayout NameStack {
			get {
				if (_nameStack == null) {
					_nameStack = new StackLayout () {
						Padding = 20,
						Spacing = 0,
						VerticalOptions = LayoutOptions.StartAndExpand
					};

					_nameStack.Children.Add (new Label () {
						Text = "LOCATION NAME",
						FontFamily = AppStylesheet.FontFromKey ("Bold"),
						FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold"),
						TextColor = AppStylesheet.ColorFromKey ("DarkFontColor")
					});
					_nameStack.Children.Add (NameEntry);
				}

				return _nameStack;
			}
		}

		protected TextEntryView NameEntry {
			get {
				if (_nameEntry == null) {
					_nameEntry = new TextEntryView () {
						
					};

					_nameEntry.GetEntry ().Placeholder = "REQUIRED";
					_nameEntry.GetEntry ().FontFamily = AppStylesheet.FontFromKey ("Regular");
					_nameEntry.GetEntry ().FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Regular").ToString();
					_nameEntry.GetEntry ().FontSize = 18;

					_nameEntry.BackgroundColor = Color.White;
					_nameEntry.ErrorBackgroundColor = Color.White;

					// Only a non-empty saved name is prefilled, so the placeholder shows
					// otherwise.
					if (Beacon.Address != null && !string.IsNullOrEmpty (Beacon.Address.Name)) {
						_nameEntry.SetValue (Beacon.Address.Name);
					}
				}

				return _nameEntry;
			}
		}

		protected BadgedStateTextButton Button {
			get {
				if (_button == null) {
					_button = new BadgedStateTextButton () {
						Text = "SAVE",
						StandardBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor"),
						ClickedHandler = () => {
							UpdateLocation ();
						}
					};

					var depressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (_button.StandardBackgroundColor);
					_button.DepressedBackgroundColor = depressedBackgroundColor;

					AbsoluteLayout.SetLayoutFlags (_button, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (_button, new Rectangle (0, 0, 1, 1));
				}

				return _button;
			}
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			// Reading Stack here builds the whole view tree on first appearance, which
			// dereferences Beacon.
			Container.Children.Add (Stack, new Rectangle (0, 0, 1, 1), AbsoluteLayoutFlags.All);
			Stack.FadeTo (1);

			// With no address the baseline name stays null and the position stays (0,0).
			if (Beacon != null && Beacon.Address != null) {
				_initialName = Beacon.Address.Name;
				_initialPosition = new Position (Beacon.Address.Latitude, Beacon.Address.Longitude);
			}

			App.Container.Resolve<ILocationService> ().StartLocationUpdates ();
		}

		protected ActivityView ActivityView {
			get {
				if (_activityView == null) {
					_activityView = ActivityViewHelper.FormatActivityView (new ActivityView ());
				}

				return _activityView;
			}
		}

		protected void UpdateLocation()
		{
			// A missing name shows an error on the entry and sends no request.
			var locName = NameEntry.GetValue ();
			if (string.IsNullOrEmpty(locName)) {
				NameEntry.ValidationErrors = new List<string> () {
					"A name must be specified"
				};

				return;
			}

			if (this.Beacon == null) {
				App.LoggerService.WriteMessage ("A beacon isn't specified");
				return;
			}

			// The request starts once the activity view is presented over the container; every
			// failure path except the 401 one dismisses it before alerting.
			ActivityView.PresentActivityViewInAbsoluteLayout (Container, () => {
				var authService = App.Container.Resolve<IAuthService> ();
				var adminService = App.Container.Resolve<IProgramAdminService> ();

				App.GetBusiness (authService.BusinessID,
					(business) => {
						// The location is saved against the business's first program, with the
						// map's current center as the coordinates.
						adminService.SetLocation (business.ID, business.Programs [0].ID, Beacon.BeaconId, locName, Map.Center.Latitude, Map.Center.Longitude, (response) => {
							// Response handling touches views, so it is marshalled to the main
							// thread.
							Device.BeginInvokeOnMainThread (() => {
								if (response.Code == DomainResponseCode.Success) {
									_shouldCheckForChanges = false;

									// BeaconChanged is sent only after the modal has finished
									// dismissing.
									PresentingPage.DismissModalPage (() => {									
										MessagingCenter.Send<object, Beacon> (this, Constants.BeaconChanged, Beacon);
									});

								} else {
									if (response.ErrorCode == 401) { // Bad auth. Don't display alert, just treat it as if the user was logged out.
										MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, response);
									} else {
										ActivityView.DismissActivityView (() => {
											App.AlertPresenter.DisplayAlert ("Unable to set location", response.Message, Mobile.Localization.AppResources.Ok, null);

											MessagingCenter.Send<object, DomainResponse> (this, Constants.APIError, response);
										});
									}
								}
							}); 
							
						}, (exception) => {
							// Exceptions are reported on APIException rather than APIError, and
							// _shouldCheckForChanges stays set, so closing afterwards still
							// prompts.
							Device.BeginInvokeOnMainThread (() => {
								ActivityView.DismissActivityView (() => {
									App.AlertPresenter.DisplayAlert ("Exception", exception.Message, Mobile.Localization.AppResources.Ok, null);

									MessagingCenter.Send<object, System.Exception> (this, Constants.APIException, exception);
								});
							});
						});
					});
			});
		}

		public override PresentationStyle PreferredPresentationStyle {
			get {
				return PresentationStyle.Modal;
			}
		}

		protected bool HasChanges()
		{
			var name = NameEntry.GetValue ();
			var pos = Map.Center;

			// Compare positions; there's a little bit of a delta when you seem to move, so use a closeness check instead of hard equals
			if( PositionsAreDifferent(pos, _initialPosition) || !String.Equals(name, _initialName)) {
				return true;
			}

			return false;
		}

		bool PositionsAreDifferent(Position p0, Position p1)
		{
			// Movement above 0.00001 degrees on either axis counts as a change: latitude 47.500000
			// to 47.500008 is the same spot, 47.500000 to 47.500020 is not.
			if (Math.Abs (p0.Latitude - p1.Latitude) > 0.000010000 || Math.Abs (p0.Longitude - p1.Longitude) > 0.000010000) {
				return true;
			}


			return false;
		}

		public async override Task<bool> ShouldDismiss(IModalPresenter presenter)
		{
			bool answer = true;

			// The prompt appears only when something changed; a Cancel result closes without
			// saving.
			if (_shouldCheckForChanges && HasChanges()) {
				var result = await App.AlertPresenter.DisplayAlert(Mobile.Localization.AppResources.SaveChanges, 
					Mobile.Localization.AppResources.SaveChangesBody, 
					Mobile.Localization.AppResources.No, 
					Mobile.Localization.AppResources.Save
				);

				if (result == AlertResult.Cancel) {
					return true;
				}

				// Any other result starts the save and keeps the page open; the save's success
				// path dismisses it instead.
				UpdateLocation ();

				answer = false;
			}

			return answer;
		}

		private bool _registered;

		public override void PageWasShown ()
		{
			// The flag stops repeated showings from subscribing more than once.
			if (_registered == false) {
				MessagingCenter.Subscribe<object> (this, Constants.LocationPermissionGranted, (sender) => {
					Device.BeginInvokeOnMainThread (() => {
						// Only the first grant after starting on the user's location recenters the
						// map; the flag is then cleared.
						if (StartedWithUserLocation) {
							StartedWithUserLocation = false;

							var locationService = App.Container.Resolve<ILocationService> ();
							Map.Center = new Position (locationService.GetLat (), locationService.GetLon ());
						}
					});
				});

				_registered = true;
			}

			base.PageWasShown ();
		}

		public override void PageWasHidden ()
		{
			if (_registered == true) {
				MessagingCenter.Unsubscribe<object> (this, Constants.LocationPermissionGranted);
			}

			base.PageWasHidden ();
		}
	}
}

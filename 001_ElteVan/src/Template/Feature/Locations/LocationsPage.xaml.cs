/*
 * Shows the locations list inside the app's navigation manager. A lazily built AbsoluteLayout
 * holds a LocationListView, and the first page is loaded only on the first appearance. Location
 * updates start on every appearance. Tapping a row records an analytics event with the row's
 * index, creates the detail page through the view factory and pushes it. The navigation manager
 * calls PageWasShown and PageWasHidden, which add or remove the location-permission subscription
 * that reloads the list before forwarding to OnAppearing or OnDisappearing.
 */
using System;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Helpers;
using ElteVan.Domain.DTO.Business.V2;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Models;
using ElteVan.Template.Feature.Locations;
using ElteVan.Domain;

namespace ElteVan.Template.Feature.Locations
{
	public partial class LocationsPage : ContentPage, INavigationPage, IPageAppearing, IPresentationStyle, IAuthPage, IPushNavigationActionPage, IDrilldown, IMultiLocationPage
	{
		public static readonly string TrackingCategory = "LocationListPage";
		AbsoluteLayout _layout;
		LocationListView _locationList;
		/// <summary>
		/// Set on first appearance so the first page loads once, even though OnAppearing runs on
		/// every show.
		/// </summary>
		bool _hasAppeared;
		/// <summary>
		/// Tracks the MessagingCenter subscription so that repeated shows do not subscribe twice
		/// and hides only unsubscribe when needed.
		/// </summary>
		bool _subscribedToLocationNotif;
		NavigationButton _backButton;
		Label _titleLabel;

		public LocationsPage()
		{
			this.InitializeComponent();

			this.Content = Container;
			this.Title = AppResources.Locations;

			// Reading LocationsListView here creates the list if Container has not done so
			// already.
			LocationsListView.ItemSelected += (sender, e) =>
			{
				var loc = e.SelectedItem as Location;
				if (loc != null)
				{
					var index = LocationsListView.ModelContent.IndexOf (loc);
					App.Tracker.RecordEvent (
						TrackingCategory, 
						AnalyticsActions.Tapped, 
						loc.Name,
						index);
					// The detail page is created by name. If the factory returns nothing that
					// implements INavigationPage, nothing is pushed.
					var locDetail = ViewFactory.GetViewWithType("LocationDetailPage") as ILocationDetailScreen;
					var page = locDetail as INavigationPage;
					if (page != null) {
						(locDetail as ILocationDetailScreen).Location = loc;
						NavigationManagerPage.PushPage (page, true);
					} 
				}
				// Clears the selection so the same row can be tapped again. This raises
				// ItemSelected with null, which the check above ignores.
				LocationsListView.SelectedItem = null;
			};
		}

		#region Layout
		/// <summary>
		/// The list fills the whole layout through proportional bounds: origin 0,0 with a width and
		/// height of 1 under AbsoluteLayoutFlags.All.
		/// </summary>
		protected virtual Layout Container {
			get {
				if (_layout == null) {
					_layout = new AbsoluteLayout ();
					_layout.BackgroundColor = TemplateFeatureLocationsStylesheet.BackgroundColor;
					AbsoluteLayout.SetLayoutFlags (LocationsListView, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds (LocationsListView, new Rectangle (0, 0, 1, 1));
					_layout.Children.Add (LocationsListView);
				}
				return _layout;
			}
		}

		/// <summary>
		/// Created once. The DataTemplate calls CellTemplate for every cell, so subclasses change
		/// rows by overriding CellTemplate.
		/// </summary>
		protected LocationListView LocationsListView {
			get {
				if (_locationList == null) {
					_locationList = new LocationListView ();
					_locationList.BackgroundColor = Color.Transparent;
					_locationList.HasUnevenRows = true;
					_locationList.ItemTemplate = new DataTemplate (() => {
						return CellTemplate;
					});
				}
				return _locationList;
			}
		}
		protected virtual ViewCell CellTemplate {
			get { return new LocationViewCell (); }
		}
		#endregion

		/// <summary>
		/// Location updates start before InitialLoad, so the service is already running when the
		/// first page asks for a position.
		/// </summary>
		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			var locationService = App.Container.Resolve<ILocationService>();
			locationService.StartLocationUpdates();

			if (!_hasAppeared) {
				_hasAppeared = true;
				InitialLoad ();
			}
		}

		protected virtual void InitialLoad()
		{
			LocationsListView.LoadFirstPage ();
		}


		#region IPresentationStyle implementation

		public PresentationStyle PreferredPresentationStyle {
			get { return PresentationStyle.Navigation; }
		}

		#endregion

		#region INavigationPage implementation

		public View NavPageContent {
			get { return Container; }
		}

		public bool ShowsNavigationBar {
			get { return true; }
		}

		public NavigationManagerPage NavigationManagerPage { get; set;}

		/// <summary>
		/// Moves the content's top padding to the bar height. With animation, each frame sets the
		/// top to (barHeight - start) * time + start. For example, going from 0 to 44 gives 22 at
		/// time 0.5, before SinInOut easing. Without animation it jumps straight to barHeight.
		/// </summary>
		public void LayoutForNavigationBar(double barHeight, bool animate, double msecs)
		{
			var currentTopPadding = Container.Padding.Top;
			if (animate) {
				if (currentTopPadding != barHeight) {
					(new Animation (time => {
						// Left, right and bottom are read again on every frame so that only the
						// top padding changes.
						this.Container.Padding = new Thickness(Container.Padding.Left, (barHeight - currentTopPadding) * time + currentTopPadding, Container.Padding.Right, Container.Padding.Bottom);
					}, 0, 1, Easing.Linear)).Commit (Container, "locations-padding", 1000, (uint)msecs, Easing.SinInOut, (d, b) => {
						// no need in this case. The animation handles it all.
					}, null);
				}
			} else {
				Container.Padding = new Thickness(Container.Padding.Left, barHeight, Container.Padding.Right, Container.Padding.Bottom);
			}

		}

		#endregion

		#region IPageAppearing implementation

		public void PageWillBeShown ()
		{
		}

		/// <summary>
		/// Subscribes before calling OnAppearing. A permission grant received while the page is
		/// shown reloads the list, so pages fetched earlier without a position can be fetched
		/// again.
		/// </summary>
		public void PageWasShown ()
		{
			if (!_subscribedToLocationNotif) {
				MessagingCenter.Subscribe<object> (this, Constants.LocationPermissionGranted, (sender) => {
					LocationsListView.ReloadListView();
				});
				_subscribedToLocationNotif = true;
			}
			OnAppearing ();
		}

		public void PageWillBeHidden ()
		{

		}

		/// <summary>
		/// Unsubscribing here means a hidden page no longer reloads its list when permission is
		/// granted.
		/// </summary>
		public void PageWasHidden ()
		{
			if (_subscribedToLocationNotif) {
				MessagingCenter.Unsubscribe<object> (this, Constants.LocationPermissionGranted);
				_subscribedToLocationNotif = false;
			}
			OnDisappearing ();
		}

		#endregion

		#region IMainNavigationScreen implementation

		/// <summary>
		/// Built once from NavigationManagerPage on first read, so NavigationManagerPage must be
		/// set before the navigation bar asks for this item.
		/// </summary>
		public View LeftItem {
			get { 
				if(_backButton == null)
				{
					_backButton = NavigationHelper.FormattedBackButtonForNavigationManagerPage(NavigationManagerPage);
				}

				return _backButton;
			}
		}

		/// <summary>
		/// Built from Title on first read. Later changes to Title do not reach this label.
		/// </summary>
		public View CenterItem {
			get { 
				if (_titleLabel == null) {
					_titleLabel = NavigationHelper.FormattedTitleForNavigationManagerPage (Title);
				}
				return _titleLabel;
			}
		}

		public View RightItem {
			get { return null; }
		}

		#endregion

		#region IOverridingNavigationBarScreen implementation

		public Color? NavigationBarColor {
			get {
				return null;
			}
		}

		#endregion

		#region IAuthPage implementation

		public bool PageRequiresAuth {
			get { return false; }
		}

		#endregion

		#region IPushNavigationActionPage implementation

		public void Navigate (PushNavigationAction navMessage)
		{
		}

		#endregion
	}
}

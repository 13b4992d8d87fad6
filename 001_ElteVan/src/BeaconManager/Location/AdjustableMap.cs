/*
 * Shows a map with a locate button and a centered crosshair image stacked over it in an absolute
 * layout. The constructor creates each child on first access through its lazy property. Reading
 * Center takes the map's visible-region center when one exists and caches it. Otherwise it returns
 * the last cached or set value. Setting Center, directly or from the button's current-location
 * fix, moves the map to a region 1000 m in radius. LayoutChildren sizes the map to fill the view,
 * puts the button in a platform-dependent corner and centers the crosshair.
 */
using Autofac;
using ElteVan.GUI;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace ElteVan.BeaconManager.Location
{
    public class AdjustableMap : AbsoluteLayout
    {
        #region Private Member Variables
        /// <summary>
        /// Cached center: refreshed from the visible region on each read and returned as-is when
        /// the map reports no region.
        /// </summary>
        Position _center;
        Map _map = null;
        BadgedStateButton _locButton = null;
        Image _crossHair = null;
        #endregion

        /// <summary>
        /// Default Constructor. Configures the view.
        /// </summary>
        public AdjustableMap ()
        {
            // Later children draw on top, so the map goes first and the button and crosshair sit
            // above it.
            Children.Add(Map);
            Children.Add(LocationButton);
            Children.Add(CrossHair);
        }

        #region API
        public Position Center {
            get {
                var region = Map.VisibleRegion;
                if (region != null)
                    _center = region.Center;

                return _center;
            }

            set {
                _center = value;

                // A 1000 m radius gives a region about 2 km across around the new center.
                var region = MapSpan.FromCenterAndRadius (new Position (_center.Latitude, _center.Longitude), Distance.FromMeters (1000));
                Map.MoveToRegion (region);
            }
        }
        #endregion

        #region Private Convenience Properties
        protected Map Map {
            get {
                if (_map == null) {
                    _map = new Map();
                    // The own-location marker stays off; the locate button recenters instead.
                    _map.IsShowingUser = false;
                }
                
                return _map;
            }
        }

        protected BadgedStateButton LocationButton {
            get {
                if (_locButton == null) {
                    _locButton = new BadgedStateButton();
                    _locButton.GetBadge().IsVisible = false;
                    _locButton.ContentView = new Image {
                        Source = ImageSource.FromFile ("userlocate.png")
                    };

                    _locButton.StandardBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor");
                    // Derived from the standard color, so it must be set after that line.
                    _locButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (_locButton.StandardBackgroundColor);
                    _locButton.HeightRequest = 40;
                    _locButton.WidthRequest = 40;

                    _locButton.ClickedHandler = () => {
                        // Resolved on each click, so App.Container must be built before the button
                        // is tapped.
                        var locationManager = App.Container.Resolve<ILocationService>();
                        var currentLocation = new Position(locationManager.GetLat(), locationManager.GetLon());

                        Center = currentLocation;
                    };
                }

                return _locButton;
            }
        }
        
        protected Image CrossHair {
            get {
                if (_crossHair == null) {
                    _crossHair = new Image () {
                        Source = ImageSource.FromFile ("crosshair.png") };

                    _crossHair.IsEnabled = false;
                    _crossHair.WidthRequest = 100;
                    _crossHair.HeightRequest = 100;
                }

                return _crossHair;
            }
        }
        #endregion

        #region Overridden Methods
        protected override void LayoutChildren (double x, double y, double width, double height)
        {
            base.LayoutChildren (x, y, width, height);

            double buttonPadding = 20;
            AbsoluteLayout.SetLayoutBounds (Map, new Rectangle (0, 0, width, height));
            // With width 400, height 600 and padding 20, iOS places the 40×40 button at (340,
            // 540), bottom-right, and Android at (20, 20), top-left. Other platforms set no bounds
            // for it.
            Device.OnPlatform (
                iOS: () => {
                    AbsoluteLayout.SetLayoutBounds (LocationButton, new Rectangle (width - buttonPadding - LocationButton.WidthRequest, 
                        height - buttonPadding - LocationButton.HeightRequest, LocationButton.WidthRequest, LocationButton.HeightRequest));
                },
                Android: () => {
                    AbsoluteLayout.SetLayoutBounds (LocationButton, new Rectangle (buttonPadding, 
                        buttonPadding, LocationButton.WidthRequest, LocationButton.HeightRequest));
                }
                );
                
            // Centers the 100×100 image: width 400 gives x = 150, so its middle lies over the
            // map's center.
            AbsoluteLayout.SetLayoutBounds (CrossHair, new Rectangle ((width - CrossHair.WidthRequest) / 2, 
                (height - CrossHair.HeightRequest) / 2, CrossHair.WidthRequest, CrossHair.HeightRequest));
        }
        #endregion
    }
}

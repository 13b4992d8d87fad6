using System;
using System.Globalization;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class AddressMap : Xamarin.Forms.Maps.Map
    {
        private Address _address;

        public AddressMap ()
        {
        }

        public Address Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;

                if (_address == null)
                    return;

                // center the map on the address location, scaling to display a radius of 1km
                Xamarin.Forms.Maps.Position pos = new Xamarin.Forms.Maps.Position(_address.Latitude, _address.Longitude);
                // The region is centred on the address and shows a 1000 m radius.
                var mapSpan = Xamarin.Forms.Maps.MapSpan.FromCenterAndRadius(pos, new Xamarin.Forms.Maps.Distance(1000));
                IsShowingUser = false;
                // Setting Address again adds another pin without removing earlier ones.
                MoveToRegion(mapSpan);

                // put a pin on the map for the address, naming it the address name if provided, or the address1 field
                Pins.Add(new Xamarin.Forms.Maps.Pin
                    {
                        Type = Xamarin.Forms.Maps.PinType.Place,
                        Position = pos,
                        Label = string.IsNullOrEmpty(_address.Name) ? (string.IsNullOrEmpty(_address.Line1) ? "" : _address.Line1) : _address.Name
                    }
                    );
            }
        }

        /// <summary>
        /// Opens the platform maps app at the address; does nothing when no address is set.
        /// </summary>
        public void GetDirections()
        {
            if (Address == null)
                return;

            // first, create our naming string
            string name = string.IsNullOrEmpty(_address.Name) ? (string.IsNullOrEmpty(_address.Line1) ? "" : _address.Line1) : _address.Name;
            // Every ampersand in the name becomes "and" before it goes into the query string.
            name = name.Replace("&", "and"); // fix bug where ampersand isn't server decoded correctly

            // The coordinates are written with a dot as the decimal separator, whatever the culture.
            string loc = string.Format(CultureInfo.InvariantCulture, "{0},{1}", new object[]{Address.Latitude,Address.Longitude});

            string request = null;
            // The first action is for iOS, the second for Android; on any other platform request
            // stays null and the Uri constructor throws.
            Device.OnPlatform(()=>
                {
                    // iOS 9 and later get the name and location; earlier versions just get the coordinates
                    if (App.Container.Resolve<IDeviceInfo>().IsSystemVersionGreaterThanOrEqualTo(9,0))
                    {
                        // Spaces become '+' for the query; other characters are not escaped.
                        request = string.Format("http://maps.apple.com/maps?q={0}&ll={1}&spn=0.05,0.05", new object[]{ name.Replace(' ', '+'), loc });
                    }
                    else
                    {
                        request = string.Format("http://maps.apple.com/maps?q={0}", new object[]{ loc });
                    }
                },
                ()=>
                {
                    // in case that fails, just cobble in whatever we've got
                    request = string.Format("geo:0,0?q={0}({1})", new object[]{ loc, name } );
                });

            Device.OpenUri(new Uri(request));
        }
    }
}

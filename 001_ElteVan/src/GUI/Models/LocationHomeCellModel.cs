/*
 * Home tile that opens the location detail page. Each Update asks LocationHelper for the nearest
 * location and keeps it in Nearest, showing its name as the tile's secondary text.
 */
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.GUI.Helpers;
using ElteVan.Mobile.Localization;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ElteVan.GUI.Models
{
	/// <summary>
	/// Shows the location nearest the user; the detail page opens on it.
	/// </summary>
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class LocationHomeCellModel : HomeCellModel
	{
		public LocationHomeCellModel()
		{
			_featureDisplayName = AppResources.LocationsFeature;
		}

		public Location Nearest { get; set; }

		public override string TargetPage
		{
			get { return PageBindingKeys.LocationDetailPage; }
		}

		public override void Update()
		{
			// The lookup answers through a callback, so both assignments are moved onto the main
			// thread.
			LocationHelper.GetNearestLocation(null, (location, count) =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					Nearest = location;
					// When no location is found, Nearest becomes null but the previous secondary
					// text stays.
					if (location != null)
					{
						SecondaryText = location.Name;
					}
				});
			});
		}
	}
}

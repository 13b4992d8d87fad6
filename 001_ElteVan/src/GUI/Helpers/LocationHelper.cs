/*
 * Fetches the nearest business location and the location count for the current business's first
 * program. The result is cached for 120 seconds in static fields that Reset clears. The device
 * position is sent alongside the postal code only when location is enabled.
 */
using System;
using ElteVan.Domain.DTO.Business.V2;
using Autofac;
using Xamarin.Forms;
using System.Globalization;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.GUI.Helpers
{
	public static class LocationHelper
	{
		static int UpdateFrequency = 120;

		static int _numberLocations = 0;
		static Location _nearestLocation = null;
		static DateTime _lastUpdate;
		public static void Reset()
		{
			_numberLocations = 0;
			_nearestLocation = null;
			_lastUpdate = default(DateTime);
		}

		public static void GetNearestLocation(string postalCode, Action<Location, int> action)
		{
			if (action == null) return;

			// The cache is used only when it is fresh, holds a location and has a nonzero count.
			// Otherwise the timestamp is set before the request starts.
			if (DateTime.UtcNow.Subtract(_lastUpdate).TotalSeconds < UpdateFrequency && _nearestLocation != null && _numberLocations > 0)
			{
				action(_nearestLocation, _numberLocations);
				return;
			}
			else
			{
				_lastUpdate = DateTime.UtcNow;
			}

			DistanceUOMSystem uom = RegionInfo.CurrentRegion.IsMetric ? DistanceUOMSystem.Metric : DistanceUOMSystem.Imperial;

			var locationService = App.Container.Resolve<ILocationService>();
			var businessService = App.Container.Resolve<IBusinessService>();

			double? latitude = null, longitude = null;
			if (locationService.IsEnabled())
			{
				latitude = locationService.GetLat();
				longitude = locationService.GetLon();
			}

			App.GetCurrentBusiness((business) =>
			{
				// With no programs the action is never invoked.
				if (business.Programs == null || business.Programs.Count == 0)
					return;

				businessService.GetNearestLocation(business.ID, business.Programs[0].ID, latitude, longitude, postalCode, uom,
					(nearestResponse) =>
					{
						if (nearestResponse.Code == DomainResponseCode.Success)
						{
							_nearestLocation = nearestResponse.Payload.Item1;
							_numberLocations = nearestResponse.Payload.Item2;
						}
						else
						{
							// On a failed response or an exception, the error is broadcast and
							// action still receives the previous cached values, which may be null
							// and zero.
							MessagingCenter.Send<object, DomainResponse>(business, Constants.APIError, nearestResponse);
						}

						action(_nearestLocation, _numberLocations);
					}, (exception) =>
					{
						MessagingCenter.Send<object, Exception>(business, Constants.APIException, exception);
						action(_nearestLocation, _numberLocations);
					});

			});
		}
	}
}

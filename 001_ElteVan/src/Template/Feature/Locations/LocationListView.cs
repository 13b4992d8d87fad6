/*
 * Supplies pages of business locations to an infinite-scrolling list. For each requested page it
 * resolves the location, business and account services from the container. It takes the device
 * position when location is enabled and the signed-in user's zip code when there is one. It then
 * asks the business service for that page of the current business's first program, filtered by
 * GroupID. Successful results reach the base list's finish callback on the main thread, while
 * error codes and exceptions are broadcast through MessagingCenter.
 */
using System;
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.Domain.DTO.Business.V2;
using Autofac;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.Users;
using V0 = ElteVan.Domain.DTO.Core.Response.V0;

namespace ElteVan.Template.Feature.Locations
{
	public class LocationListView : InfiniteListView<Location>
	{
		private IUserInfo _userAccount;
		private Guid? _groupID;

		public LocationListView()
		{
			ItemsPerPage = Constants.LocationItemsPerPage;
		}

		/// <summary>
		/// Assigning GroupID reloads the list on the main thread, so later page loads pass the new
		/// group to GetLocations and the setter can be called from any thread.
		/// </summary>
		public Guid? GroupID
		{
			get
			{
				return _groupID;
			}
			set
			{
				_groupID = value;
				Device.BeginInvokeOnMainThread(() => {
					ReloadListView();
				});
			}
		}

		protected override void PageLoadHandler(int pageNum, Action<System.Collections.Generic.List<Location>, bool> onFinish)
		{
			var locationService = App.Container.Resolve<ILocationService>();
			var businessService = App.Container.Resolve<IBusinessService>();
			var accountService = App.Container.Resolve<IUserAccountServiceV2>();

			// The success flag is handed unchanged to the callback as its second argument, and
			// both call sites pass true. The distance unit follows the device region, not the
			// user's settings.
			Action<string, bool, Action<System.Collections.Generic.List<Location>, bool>> LoadLocations = (postalCode, success, callback) =>
			{
				var uom = System.Globalization.RegionInfo.CurrentRegion.IsMetric ? DistanceUOMSystem.Metric : DistanceUOMSystem.Imperial;
				App.GetCurrentBusiness(businessDetail =>
				{
					double? lon = null;
					double? lat = null;
					if (locationService.IsEnabled())
					{
						lat = locationService.GetLat();
						lon = locationService.GetLon();
					}

					// Reads Programs[0], so the current business must have at least one program.
					// pageNum and ItemsPerPage come from the base list's paging.
					businessService.GetLocations(businessDetail.ID, businessDetail.Programs[0].ID, lat, lon, -1, uom, postalCode, pageNum, ItemsPerPage, (locationResponse) =>
					{
						// The response is handled on the main thread, so the finish callback and
						// the API error message both run on the UI thread.
						Device.BeginInvokeOnMainThread(() =>
						{
							if (locationResponse.Code == V0.DomainResponseCode.Success)
							{
								callback(locationResponse.Payload, success);
							}
							else
							{							
								MessagingCenter.Send<object, V0.DomainResponse>(this, Constants.APIError, locationResponse);
							}
						});


					}, (locationException) =>
					{						
						MessagingCenter.Send<object, Exception>(this, Constants.APIException, locationException);
					}, this.GroupID);
				});
			};

			// A signed-out user sends a null postal code, so the query relies on position alone.
			if (accountService.CurrentUser == null)
			{
				LoadLocations(null, true, onFinish);
			}
			else
			{
				LoadLocations(accountService.CurrentUser.Zip, true, onFinish);
			}
		}
	}
}

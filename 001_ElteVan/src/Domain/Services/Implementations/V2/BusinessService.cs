/*
 * Fetches business, media, location, event, beacon and reward-store data from a remote API and
 * hands the results to callbacks. Each method packs its arguments into a request object and builds
 * an action that posts it through a new RequestHandler. That action goes to SpawnTask, and the
 * method returns SpawnTask's result. Inside the action, a reply's Successful flag becomes a
 * Success or Error code on the response passed to onFinish, and any exception is passed to
 * onError. Location groups loaded by GetLocationGroups are kept in a shared cache, and
 * GetLocations uses that cache to attach groups, so groups must be loaded first for locations to
 * carry them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Autofac;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.Services.Implementations.V2.Response;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using NodaTime.Serialization.JsonNet;

namespace ElteVan.Domain.Services.Implementations.V2
{
	public class BusinessService : ServiceBase, IBusinessService
	{
		/// <summary>
		/// Cache of location groups keyed by GroupID. It stays null until the first successful
		/// GetLocationGroups and is replaced as a whole on each later successful fetch, never
		/// merged.
		/// </summary>
		private Dictionary<Guid, LocationGroup> _cachedLocationGroups;
		/// <summary>
		/// Guards the rebuild of the cache in the worker and the read of the cache in the
		/// synchronous fast path of GetLocationGroups.
		/// </summary>
		private object _cachedGroupsLock = new object ();

		public BusinessService ()
		{
		}

		/// <summary>
		/// Wraps the single ID in a one-element list and delegates to the list overload. A null
		/// businessID is sent as a list holding one null.
		/// </summary>
		public bool GetBusinesses (string businessID, string search, BusinessSort sortField,
			Services.Implementations.V2.Requests.ListSortDirection SortDirection,
			int pageNumber, int itemsPerPage,
			Action<DomainPayloadResponse<List<BusinessDetails>>> onFinish, Action<Exception> onError)
		{
			var businessIDs = new List<string> ();
			businessIDs.Add (businessID);
			return GetBusinesses (businessIDs, search, sortField, SortDirection, pageNumber, itemsPerPage, onFinish, onError);
		}

		public bool GetBusinesses (List<string> businessIDs, string search, BusinessSort sortField, Services.Implementations.V2.Requests.ListSortDirection SortDirection,
			int pageNumber, int itemsPerPage,
			Action<DomainPayloadResponse<List<BusinessDetails>>> onFinish, Action<Exception> onError)
		{


			// Skip is pageNumber * itemsPerPage, so pages count from zero. For example, page 2
			// with 20 per page skips 40 items and takes 20.
			Action task = (() => {
				try {
					var url = ApiUrls.GetBusiness ();
					var supplied = new GetBusinessesRequest {
						Take = itemsPerPage,
						Skip = pageNumber * itemsPerPage,
						SortField = sortField,
						SortDirection = SortDirection,
						Search = search,
						BusinessIDs = businessIDs
					};

					var content = supplied.ToHttpContent ();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetBusinessesRequest, BusinessesResponse> (url.ToString (), content);
					// The payload is forwarded on both branches, so an error response may still
					// carry whatever businesses the server returned.
					if (result.Successful) {
						onFinish.Invoke (new DomainPayloadResponse<List<BusinessDetails>> () { Code = DomainResponseCode.Success, Payload = result.Businesses });
					} else {
						// When the server reports a failure without a code, ErrorCode is set to
						// -1.
						onFinish.Invoke (new DomainPayloadResponse<List<BusinessDetails>> () { Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.Businesses });
					}
				} catch (Exception ex) {
					// onError is invoked without a null check, so callers must supply it.
					onError.Invoke (ex);
				}
			});

			return SpawnTask (task);
		}

		/// <summary>
		/// Media uses the same GetBusinessesRequest shape as businesses, with a one-element ID list
		/// and the same zero-based paging.
		/// </summary>
		public bool GetMedia (string businessID, string search, BusinessSort sortField, Services.Implementations.V2.Requests.ListSortDirection SortDirection,
			int pageNumber, int itemsPerPage,
			Action<DomainPayloadResponse<List<Media>>> onFinish, Action<Exception> onError)
		{
			Action task = (() => {
				try {
					var url = ApiUrls.GetMedia ();
					var supplied = new GetBusinessesRequest {
						Take = itemsPerPage,
						Skip = pageNumber * itemsPerPage,
						SortField = sortField,
						SortDirection = SortDirection,
						Search = search,
						BusinessIDs = new List<string> () { businessID }
					};

					var content = supplied.ToHttpContent ();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetBusinessesRequest, MediaResponse> (url.ToString (), content);
					if (result.Successful) {
						onFinish.Invoke (new DomainPayloadResponse<List<Media>> () { Code = DomainResponseCode.Success, Payload = result.Media });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<List<Media>> () { Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.Media });
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (task);
		}

		public bool WaysToEarn (string businessID, string programID,
			Action<DomainPayloadResponse<List<WayToEarn>>> onFinish, Action<Exception> onError)
		{
			Action task = (() => {
				try {
					// The URL is built from the base address plus an endpoint path looked up by
					// key from AppStrings, rather than from an ApiUrls helper.
					var url = new Uri (ApiUrls.BaseAddress () + AppStrings.GetString ("EndpointWaysToEarn"));
					var supplied = new BusinessRequest {
						BusinessID = businessID,
						ProgramID = programID
					};

					var content = supplied.ToHttpContent ();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<BusinessRequest, WaysToEarnResponse> (url.ToString (), content);
					if (result.Successful) {
						onFinish.Invoke (new DomainPayloadResponse<List<WayToEarn>> () { Code = DomainResponseCode.Success, Payload = result.WaysToEarn });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<List<WayToEarn>> () { Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.WaysToEarn });
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (task);
		}

		public bool GetLocation (string businessID, string programID, double? userLatitude, double? userLongitude, string postalCode, string locationID, DistanceUOMSystem units, Action<DomainPayloadResponse<Location>> onFinish, Action<Exception> onError)
		{
			Action task = (() => {
				try {
					var url = ApiUrls.GetLocation ();
					// locationID is sent as RetailerStoreID. The single units value fills both
					// RadiusUOM and DistanceUOMSystem.
					var supplied = new GetLocationRequest {
						BusinessID = businessID,
						RetailerStoreID = locationID,
						Latitude = userLatitude,
						Longitude = userLongitude,
						PostalCode = postalCode,
						RadiusUOM = units,
						DistanceUOMSystem = units
					};

					var content = supplied.ToHttpContent ();
					// The serializer settings are set up for NodaTime with the Tzdb zone provider
					// and passed to Post, so NodaTime values in the location reply can be
					// deserialized.
					var options = new Newtonsoft.Json.JsonSerializerSettings();
					options.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetLocationRequest, LocationResponse> (url.ToString (), content, options);
					if (result.Successful) {
						onFinish.Invoke (new DomainPayloadResponse<Location> () { Code = DomainResponseCode.Success, Payload = result.Location });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<Location> () {
							Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.Location
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (task);
		}

		public bool GetNearestLocation (string businessID, string programID, double? userLatitude, double? userLongitude, string postalCode, DistanceUOMSystem units, Action<DomainPayloadResponse<Tuple<Location, int>>> onFinish, Action<Exception> onError)
		{

			Action task = (() => {
				try {
					var url = ApiUrls.NearestLocation ();
					var supplied = new GetLocationRequest {
						BusinessID = businessID,
						Latitude = userLatitude,
						Longitude = userLongitude,
						PostalCode = postalCode,
						RadiusUOM = units,
						DistanceUOMSystem = units
					};

					var content = supplied.ToHttpContent ();
					var options = new Newtonsoft.Json.JsonSerializerSettings();
					options.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetLocationRequest, NearestLocationResponse> (url.ToString (), content, options);
					// The tuple of location and TotalLocations is built before the success check,
					// so error responses carry it as well.
					var payload = new Tuple<Location, int> (result.Location, result.TotalLocations);
					if (result.Successful) {

						onFinish.Invoke (new DomainPayloadResponse<Tuple<Location, int>> () {
							Code = DomainResponseCode.Success,
							Payload = payload
						});
					} else {
						onFinish.Invoke (new DomainPayloadResponse<Tuple<Location, int>> () {
							Code = DomainResponseCode.Error,
							ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1,
							Message = result.ErrorMessage,
							Payload = payload
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (task);
		}

		public bool GetLocationGroups (string businessID, string programID,
			Action<DomainPayloadResponse<Dictionary<Guid, LocationGroup>>> onFinish, Action<Exception> onError)
		{
			// Fast path: if the cache holds at least one group and onFinish is given, the result
			// is delivered synchronously on the caller's thread and true is returned without
			// spawning any work. An empty cache or a null onFinish always triggers a fetch.
			if (_cachedLocationGroups != null && _cachedLocationGroups.Count > 0 && onFinish != null) {
				lock (_cachedGroupsLock) {
					// The payload is the cached dictionary itself, not a copy, so a caller that
					// changes it changes the cache.
					onFinish.Invoke (new DomainPayloadResponse<Dictionary<Guid, LocationGroup>> () {
						Code = DomainResponseCode.Success,
						Payload = _cachedLocationGroups
					});
				}
				return true;
			}

			Action t = new Action (() => {
				try {
					var url = ApiUrls.GetRetailerLocationGroups ();
					var supplied = new GetRetailerGroupsRequest () { BusinessID = businessID };

					var content = supplied.ToHttpContent ();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetRetailerGroupsRequest, GetRetailerGroupsResponse> (url.ToString (), content);
					var domainResponse = new DomainPayloadResponse<Dictionary<Guid, LocationGroup>> ();
					if (result.Successful) {
						lock (_cachedGroupsLock) {
							// A new dictionary is filled and then swapped in, so readers see
							// either the old map or the complete new one. If GroupIDs repeat, the
							// indexer keeps the last item.
							var groups = new Dictionary<Guid, LocationGroup> ();
							foreach (var item in result.RetailerStoreGroups) {
								groups [item.GroupID] = item;
							}
							_cachedLocationGroups = groups;
						}
						domainResponse.Code = DomainResponseCode.Success;
						// The payload is the cached instance that was just stored.
						domainResponse.Payload = _cachedLocationGroups;
					} else {
						domainResponse.Code = DomainResponseCode.Error;
						// On failure the cache is left as it was, and the payload is null.
						domainResponse.Payload = null;
						domainResponse.ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1;
						domainResponse.Message = result.ErrorMessage;
					}

					// Unlike most methods here, both callbacks are null-checked, so
					// fire-and-forget calls that only warm the cache are allowed.
					if (onFinish != null) {
						onFinish.Invoke (domainResponse);
					}
				} catch (Exception ex) {
					if (onError != null) {
						onError.Invoke (ex);
					}
				}
			});

			return SpawnTask (t);
		}

		/// <summary>
		/// groupID is optional and is sent as is. Null leaves the request without a group filter
		/// value.
		/// </summary>
		public bool GetLocations (string businessID, string programID, double? userLatitude, double? userLongitude, double radius,
			DistanceUOMSystem units, string postalCode, int pageNumber, int itemsPerPage, Action<DomainPayloadResponse<List<Location>>> onFinish, Action<Exception> onError, Guid? groupID = null)
		{
			Action t = (() => {
				try {
					var url = ApiUrls.GetLocations ();
					var supplied = new GetLocationsRequest {
						BusinessID = businessID,
						Skip = pageNumber * itemsPerPage,
						Take = itemsPerPage,
						Radius = radius,
						RadiusUOM = units,
						DistanceUOMSystem = units,
						PostalCode = postalCode,
						Latitude = userLatitude,
						Longitude = userLongitude,
						ProgramID = programID,
						GroupID = groupID
					};

					var content = supplied.ToHttpContent ();
					var options = new Newtonsoft.Json.JsonSerializerSettings();
					options.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Tzdb);
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetLocationsRequest, LocationsResponse> (url.ToString (), content, options);

					if (result.Successful) {
						// Only the first entry in each location's GroupIDs is used. If the cache
						// is not yet loaded, or lacks that ID, Group stays as the server left it.
						foreach (var item in result.Locations) {
							// Attach a group object if exist
							if (_cachedLocationGroups != null && item.GroupIDs != null && item.GroupIDs.Count > 0 && _cachedLocationGroups.ContainsKey (item.GroupIDs [0])) {
								item.Group = _cachedLocationGroups [item.GroupIDs [0]];
							}

						}
						onFinish.Invoke (new DomainPayloadResponse<List<Location>> () { Code = DomainResponseCode.Success, Payload = result.Locations });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<List<Location>> () {
							Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.Locations
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});
			return SpawnTask (t);
		}


		/// <summary>
		/// The businessID and programID arguments only reach the direct API path. When offers are
		/// enabled, the call goes to IOfferDomainService.GetOffers with just the callbacks.
		/// </summary>
		public bool GetRewardStore (string businessID, string programID, Action<DomainResponse<IStoreOffersResponse>> onFinish, Action<Exception> onError)
		{
			var isEnabled = DomainConfig.IsEnabledForDomain ("Offers");
			// The URL is resolved before the feature check, even on the delegated path.
			var url = ApiUrls.GetRewardStore ();

			// On the delegated path, the bool comes from the offer service instead of SpawnTask.
			if (isEnabled)
				return App.Container.Resolve<IOfferDomainService> ()
					.GetOffers(onFinish, onError);
			Action task = (() => {
				try {
					// This is a single fixed query: the first 100 items priced from 0 to 100000.
					// The user ID is resolved from the container when the task runs.
					var request = new GetStoreRequest () {
						BusinessID = businessID,
						ProgramID = programID,
						Take = 100,
						Skip = 0,
						MinimumPrice = 0,
						MaximumPrice = 100000,
						UserID = App.Container.Resolve<IAuthService>().UserID
					};
					var content = request.ToHttpContent ();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetStoreRequest, StoreResponse> (url.ToString (), content);
					var storeResponse = new DomainResponse<IStoreOffersResponse>();
					// The status fields are copied from the raw result into storeResponse through
					// the helper. Payload is set further down, and only on success.
					DomainResponseHelper.SetDomainResponseV2FromSimpleResponse<IStoreOffersResponse> (result, ref storeResponse);
					if (result.Successful) {
						foreach (var item in result.Items) {
							// A missing CategoryID or TypeId becomes the Guid.Empty string, so
							// every item can be grouped under a key.
							if (string.IsNullOrEmpty (item.CategoryID)) {
								item.CategoryID = Guid.Empty.ToString ();
							}
							if (string.IsNullOrEmpty (item.TypeId)) {
								item.TypeId = Guid.Empty.ToString ();
							}
						}

						// If the server sends no types, one unnamed placeholder type with the
						// Guid.Empty ID is added. Items defaulted above then match it. For
						// example, an item with a null TypeId ends up under that single
						// placeholder type.
						if (result.ItemTypes == null || result.ItemTypes.Count == 0) {
							result.ItemTypes = new List<RewardType> () { new RewardType () { Name = "", Id = Guid.Empty.ToString () } };
						}

						// Same placeholder rule for categories, so the category list is never null
						// or empty on success.
						if (result.Categories == null || result.Categories.Count == 0) {
							result.Categories = new List<RewardCategory> ()
								 { new RewardCategory () { Name = "", Id = Guid.Empty.ToString () } };
						}
						storeResponse.Payload = result;
					}
					// onFinish is optional here, but onError is still invoked unchecked.
					if(onFinish!=null)
						onFinish.Invoke (storeResponse);
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});
			return SpawnTask (task);
		}

		public bool GetEventSummaries(string businessID, string programID, DateTime start, DateTime end, double? userLatitude, double? userLongitude, 
			double radius, DistanceUOMSystem system, CalendarEventsQuery query, Action<DomainPayloadResponse<List<CalendarDaySummary>>> onFinish, Action<Exception> onError)
		{
			Action t = (() => {
				try {
					
					// Events are filtered by date window, position, radius and query option. No
					// paging is applied to summaries.
					var supplied = new GetCalendarSummaryRequest {
						BusinessID = businessID,
						ProgramID = programID,
						Start = start,
						End = end,
						Latitude = userLatitude,
						Longitude = userLongitude,
						Radius = radius,
						RadiusUOMSystem = system,
						EventsQueryOption = query
					};
					var content = supplied.ToHttpContent ();
					var url = ApiUrls.GetEventSummaries();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetCalendarSummaryRequest, GetCalendarSummaryResponse> (url.ToString (), content);

					if (result.Successful) {
						onFinish.Invoke (new DomainPayloadResponse<List<CalendarDaySummary>> () { Code = DomainResponseCode.Success, Payload = result.DaySummaries });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<List<CalendarDaySummary>> () {
							Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.DaySummaries
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});
			return SpawnTask (t);
		}

		public bool GetEvents(string businessID, string programID, DateTime start, DateTime end, double? userLatitude, double? userLongitude,
			double radius, DistanceUOMSystem system, CalendarEventsQuery query, bool featuredOnly, int pageNumber, int itemsPerPage, Action<DomainPayloadResponse<List<Event>>> onFinish, Action<Exception> onError, bool modifyMultiDayStart = false)
		{
			Action t = new Action(() => {
				try {

					// The featuredOnly flag is sent as FeaturesOnly. Paging is zero-based, as in
					// the other list calls.
					var supplied = new GetEventsRequest {
						BusinessID = businessID,
						ProgramID = programID,
						Start = start,
						End = end,
						Take = itemsPerPage,
						Skip = pageNumber * itemsPerPage,
						Latitude = userLatitude,
						Longitude = userLongitude,
						Radius = radius,
						RadiusUOMSystem = system,
						EventsQueryOption = query,
						FeaturesOnly = featuredOnly
					};
					var content = supplied.ToHttpContent ();
					var url = ApiUrls.GetEvents();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetEventsRequest, GetEventsResponse> (url.ToString (), content);

					if (result.Successful) {
						// Sometimes the start time is behind the current date
						// We don't want to tell the user to start registering before a day for a multi-day event
						if (modifyMultiDayStart) {
							if (result.Events != null) {
								// nearest is midnight of today's UTC date, built with DateTimeKind
								// Unspecified. The comparison below uses raw Ticks, so the Kind of
								// e.Start is ignored.
								DateTime now = DateTime.UtcNow;
								DateTime nearest = new DateTime (now.Year, now.Month, now.Day);

								foreach (var e in result.Events) {
									// Every event whose start is already past is moved to today's
									// midnight, including one that began earlier today. For
									// example, at 14:30 an event that began two days ago at 09:00,
									// or today at 09:00, now starts at 00:00 today.
									if (e.Start.Ticks < now.Ticks) {
										e.Start = nearest; // Saves start date so we don't have negative hours
									}
								}
							}
						}

						onFinish.Invoke (new DomainPayloadResponse<List<Event>> () { Code = DomainResponseCode.Success, Payload = result.Events });
					} else {
						onFinish.Invoke (new DomainPayloadResponse<List<Event>> () {
							Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, Message = result.ErrorMessage, Payload = result.Events
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (t);
		}

		public bool GetClosestBeacons(string businessID, int numberOfBeacons, double userLatitude, double userLongitude, 
			Action<DomainPayloadResponse<List<Beacon>>> onFinish, Action<Exception> onError)
		{
			// The log line is written synchronously on the calling thread before the work is
			// spawned.
			App.LoggerService.WriteMessage("GetClosestBeacons...");
			Action t = (() => {
				try {
					// Casting to decimal throws OverflowException for NaN, infinite or
					// out-of-range coordinates. That happens inside the try, so it reaches
					// onError.
					var supplied = new GetClosestBeaconsRequest {
						BusinessID = businessID,
						Latitude = (decimal)userLatitude,
						Longitude = (decimal)userLongitude,
						HowMany = numberOfBeacons
					};
					var content = supplied.ToHttpContent ();
					var url = ApiUrls.GetClosestBeacons();
					RequestHandler handler = new RequestHandler ();
					var result = handler.Post<GetClosestBeaconsRequest, GetClosestBeaconsResponse> (url.ToString (), content);

					if (result.Successful) {
						// On success a null beacon list is replaced with an empty one, so callers
						// can iterate it directly.
						onFinish.Invoke (new DomainPayloadResponse<List<Beacon>> () { 
							Code = DomainResponseCode.Success, 
							Payload = result.Beacons != null 
								? result.Beacons
								: new List<Beacon> () 
						});
					} else {
						// On failure the payload is always null, unlike the other methods, which
						// forward the server's payload.
						onFinish.Invoke (new DomainPayloadResponse<List<Beacon>> () {
							Code = DomainResponseCode.Error, ErrorCode = result.ErrorCode.HasValue ? result.ErrorCode.Value : -1, 
							Message = result.ErrorMessage,
							Payload = null
						});
					}
				} catch (Exception ex) {
					onError.Invoke (ex);
				}
			});

			return SpawnTask (t);
		}

		/// <summary>
		/// Blocks the calling thread for about one second, then invokes completion on that same
		/// thread. It spawns no task and returns nothing.
		/// </summary>
		public void Delay<T> (T payload, Action<T> completion)
		{
			try {
				// Wait's bool result is ignored, so completion runs even if the delay has not
				// finished within 1001 ms.
				Task.Delay (1000).Wait (1001);
				completion.Invoke (payload);
			} catch (Exception ex) {
				// Exceptions, including any thrown by completion itself, are logged and swallowed,
				// so callers never see them.
				App.LoggerService.WriteMessage ("Something blew up: " + ex);
			}
		}
	}
}

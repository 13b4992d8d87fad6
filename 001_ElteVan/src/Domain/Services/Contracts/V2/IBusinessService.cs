using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.Services.Implementations.V2.Requests;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.Services.Contracts.V2
{
    /// <summary>
    /// Business, location, event and beacon queries; the bool return means whether the request was
    /// started.
    /// </summary>
    public interface IBusinessService
    {
        /// <summary>
        /// Return list of all businesses the ElteVan program supports. (Note: Consumer should cache this list)
        /// </summary>
        /// <param name="businessID">ID of the businesses to return. (Pass Null to return all businesses)</param>
        /// <param name="search">Searches pass business name.</param>
        /// <param name="sortField">Field to sort results against</param>
        /// <param name="SortDirection">Sorting direction of the result</param>
        /// <param name="pageNumber">Page number for paged results (set to 1 to return all resutls)</param>
        /// <param name="itemsPerPage">Number of itmes per paged result.</param>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool GetBusinesses(string businessID, string search, BusinessSort sortField, ListSortDirection SortDirection, int pageNumber,
            int itemsPerPage, Action<DomainPayloadResponse<List<BusinessDetails>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Return a list of businesses that the provided user owns the loyalty account
        /// </summary>
        /// <param name="businessIDs">List of businesses, pull from member accounts for user.</param>
        /// <param name="pageNumber">Page number for paged results (set to 1 to return all resutls)</param>
        /// <param name="itemsPerPage">Number of itmes per paged result.</param>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool GetBusinesses(List<string> businessIDs, string search, BusinessSort sortField, ListSortDirection SortDirection, int pageNumber,
            int itemsPerPage, Action<DomainPayloadResponse<List<BusinessDetails>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Retrieve location detail for specific location ID
        /// </summary>
        bool GetLocation(string businessID, string programID, double? userLatitude,
            double? userLongitude, string postalCode, string locationID, DistanceUOMSystem units,
            Action<DomainPayloadResponse<Location>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets the nearest location; the int in the Tuple is returned with the location.
        /// </summary>
        bool GetNearestLocation(string businessID, string programID, double? userLatitude, double? userLongitude,
            string postalCode, DistanceUOMSystem units, Action<DomainPayloadResponse<Tuple<Location, int>>> onFinish,
            Action<Exception> onError);

        /// <summary>
        /// Groups are keyed by Guid; the same Guid can be passed as GroupID to GetLocations.
        /// </summary>
        bool GetLocationGroups(string businessID, string programID, Action<DomainPayloadResponse<Dictionary<Guid, LocationGroup>>> onFinish,
            Action<Exception> onError);

        /// <summary>
        /// Passing a null GroupID means locations are not restricted to one group.
        /// </summary>
        bool GetLocations(string businessID, string programID, double? userLatitude, double? userLongitude, double radius, DistanceUOMSystem units, string postalCode, int pageNumber,
                int itemsPerPage, Action<DomainPayloadResponse<List<Location>>> onFinish, Action<Exception> onError, Guid? GroupID = null);

        /// <summary>
        /// Pull the program's store (some business may call this the program offers)
        /// </summary>
        bool GetRewardStore(string businessID, string programID, Action<DomainResponse<IStoreOffersResponse>> onFinish,
            Action<Exception> onError);

        /// <summary>
        /// Retrieve recent/featured events for business programs
        /// </summary>
        bool GetEventSummaries(string businessID, string programID, DateTime start, DateTime end, double? userLatitude,
            double? userLongitude, double radius, DistanceUOMSystem system, CalendarEventsQuery query,
            Action<DomainPayloadResponse<List<CalendarDaySummary>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Retrieve events for a given business program.
        /// </summary>
        bool GetEvents(string businessID, string programID, DateTime start, DateTime end, double? userLatitude, double? userLongitude,
            double radius, DistanceUOMSystem system, CalendarEventsQuery query, bool featuredOnly, int pageNumber,
            int itemsPerPage, Action<DomainPayloadResponse<List<Event>>> onFinish, Action<Exception> onError, bool modifyMultiDayStart = false);

        /// <summary>
        /// Retrieve media links for a given business program.
        /// </summary>
        bool GetMedia(string businessID, string search, BusinessSort sortField, ListSortDirection SortDirection, int pageNumber, int itemsPerPage,
            Action<DomainPayloadResponse<List<Media>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Retrieve all ways to earn for given business program
        /// </summary>
        bool WaysToEarn(string businessID, string programID,
            Action<DomainPayloadResponse<List<WayToEarn>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Latitude and longitude cannot be null here, unlike the location queries.
        /// </summary>
        bool GetClosestBeacons(string businessID, int numberOfBeacons, double userLatitude, double userLongitude, Action<DomainPayloadResponse<List<Beacon>>> onFinish, Action<Exception> onError);

    }
}

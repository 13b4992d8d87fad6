using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Core.Response.V0;
using System;
using System.Collections.Generic;

namespace ElteVan.Domain.Services.Contracts.V2
{
    /// <summary>
    /// Admin operations on beacons; the calls need an access token.
    /// </summary>
    public interface IProgramAdminService
    {
        /// <summary>
        /// Searches for beacons that match criteria. This is done as an administrator and done within
        /// Auth. Will throw an exception if request originates without an access token.
        /// </summary>
        bool BeaconSearch(string businessID, string programID, BeaconSearchDTO search, int pageNum, int itemsPerPage, Action<DomainPayloadResponse<List<Beacon>>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Assigns a location to a specific beacon.
        /// </summary>
        bool SetLocation(string businessID, string programID, string beaconID, string locName, double lat, double lon, Action<DomainResponse> onFinish, Action<Exception> onError);

        /// <summary>
        /// Assigns message to a specific beacon.
        /// </summary>
        bool SetMessage(string businessID, string programID, string beaconID, string message, Action<DomainResponse> onFinish, Action<Exception> onError);
    }
}

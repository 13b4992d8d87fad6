/*
 * Program-scoped location query taking nullable coordinates or a postal code, a radius with its
 * own unit system separate from the distance unit system, Skip and Take paging, and a nullable
 * group ID.
 */
using System;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetLocationsRequest : BusinessRequest
    {
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public DistanceUOMSystem DistanceUOMSystem { get; set; }
        public string PostalCode { get; set; }
        public double Radius { get; set; }
        public DistanceUOMSystem RadiusUOM { get; set; }

        public int Skip { get; set; }
        public int Take { get; set; }

        public Guid? GroupID { get; set; }
    }
}

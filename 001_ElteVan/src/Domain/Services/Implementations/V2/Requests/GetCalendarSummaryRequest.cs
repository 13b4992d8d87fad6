/*
 * Program-scoped calendar summary query: a nullable store and store group, a Start to End range,
 * nullable coordinates with a radius in a chosen unit system, an events query option and event
 * type IDs.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetCalendarSummaryRequest: BusinessRequest
    {
        public Guid? StoreID { get; set; }
        public Guid? StoreGroupID { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public DistanceUOMSystem RadiusUOMSystem { get; set; }
        public double Radius { get; set; }
        public CalendarEventsQuery EventsQueryOption { get; set; }
        public List<Guid> EventTypeIds { get; set; }
    }
}

/*
 * Response with a list of events and a TotalRecords count for paging through them.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetEventsResponse : SimpleResponse
    {
        public List<Event> Events { get; set; }
        public int TotalRecords { get; set; }
    }

}

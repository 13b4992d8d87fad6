/*
 * Response returning a list of CalendarDaySummary entries for the requested range.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetCalendarSummaryResponse : SimpleResponse
    {
        public List<CalendarDaySummary> DaySummaries { get; set; }
    }
}

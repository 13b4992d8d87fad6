/*
 * Business list query carrying Skip and Take paging, a sort field and direction, a search string
 * and a list of business IDs.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetBusinessesRequest : SimpleRequest
    {
        public int Take { get; set; }
        public int Skip { get; set; }
        public BusinessSort SortField { get; set; }
        public ListSortDirection SortDirection { get; set; }
        public string Search { get; set; }
        public List<string> BusinessIDs  { get; set; }
    }
}

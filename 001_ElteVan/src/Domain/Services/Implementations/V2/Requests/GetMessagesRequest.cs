/*
 * Program-scoped message query with Skip and Take paging, a MessageFilter, a MostRecent flag and a
 * list of category IDs.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetMessagesRequest : BusinessRequestWithAuth
    {
        public int Skip { get; set; }
        public int Take { get; set; }
        public MessageFilter Filter { get; set; }

        public bool MostRecent { get; set; }

        public List<string> CategoryIDs { get; set; }
    }
}

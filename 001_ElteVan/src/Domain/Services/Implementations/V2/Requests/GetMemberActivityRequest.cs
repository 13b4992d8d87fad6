/*
 * Member activity query for a business program. Both constructors default to descending order with
 * Skip 0 and Take 50, which means the first 50 records.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetMemberActivityRequest : BusinessRequestWithAuth
    {
        public ListSortDirection SortDirection { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }

        public GetMemberActivityRequest()
        {
            this.SortDirection = ListSortDirection.Descending;
            this.Skip = 0;
            this.Take = 50;
        }

        /// <summary>
        /// Applies the same defaults as the parameterless constructor, then fills the business and
        /// program IDs from the arguments.
        /// </summary>
        public GetMemberActivityRequest(string busID, string progID)
        {
            this.SortDirection = ListSortDirection.Descending;
            this.Skip = 0;
            this.Take = 50;
            this.BusinessID = busID;
            this.ProgramID = progID;
        }
    }
}

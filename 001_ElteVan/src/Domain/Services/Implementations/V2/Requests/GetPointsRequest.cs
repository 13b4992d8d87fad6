/*
 * Program-scoped request sending a code together with its CodeType and CodeSource values.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetPointsRequest : BusinessRequestWithAuth
    {
        public string Code { get; set; }
        public CodeType CodeType { get; set; }
        public CodeSource CodeSource { get; set; }
    }
}

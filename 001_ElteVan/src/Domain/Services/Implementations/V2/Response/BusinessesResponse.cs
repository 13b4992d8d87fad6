/*
 * Response with a list of BusinessDetails plus a TotalRecords count for paging.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class BusinessesResponse : SimpleResponse
    {
        public int TotalRecords { get; set; }
        public List<BusinessDetails> Businesses { get; set; }
    }
}

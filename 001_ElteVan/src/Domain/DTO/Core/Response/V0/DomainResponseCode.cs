/*
 * Two-value result code for domain calls: Success is 0, Error is 1.
 */
using ElteVan.Domain;

namespace ElteVan.Domain.DTO.Core.Response.V0
{
    public enum DomainResponseCode
    {
        Success = 0,
        Error = 1
    }
}

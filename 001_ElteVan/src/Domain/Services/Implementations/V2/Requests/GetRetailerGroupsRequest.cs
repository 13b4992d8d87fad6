/*
 * Adds no fields to SimpleRequest's business, build and device data.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class GetRetailerGroupsRequest : SimpleRequest
    {
    }
}

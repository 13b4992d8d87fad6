/*
 * Lowercase string constants for the three response status values: ok, canceled, error.
 */
namespace ElteVan.Domain.DTO.Core.Response.V2
{
    public static class ResponseStatus
    {
        public const string Ok = "ok";
        public const string Canceled = "canceled";
        public const string Error = "error";
    }
}

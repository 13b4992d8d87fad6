/*
 * The concrete error type SMPBaseResponse uses when deserializing its interface-typed Errors
 * property.
 */
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Domain.DTO.SMP
{
    public class SMPError : IError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}

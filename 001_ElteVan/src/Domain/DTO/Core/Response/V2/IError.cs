/*
 * Error contract that pairs a string code with a readable message.
 */
namespace ElteVan.Domain.DTO.Core.Response.V2
{
    public interface IError
    {
        string Code { get; set; }
        string Message { get; set; }
    }
}

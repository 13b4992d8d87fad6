/*
 * Contract for requests that carry the identifier of a user.
 */
namespace ElteVan.Domain.DTO.Core
{
    public interface IUserRequest 
    {
        string UserID { get; set; }
    }
}

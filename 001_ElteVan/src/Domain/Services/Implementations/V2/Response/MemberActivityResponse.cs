/*
 * Auth response with an array of member activities and a TotalRecords count.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class MemberActivityResponse : AuthResponse
    {
        public MemberActivity[] Activities { get; set; }
        public int TotalRecords { get; set; }
    }
}

/*
 * Check-in or check-out result with a message, push action type, navigation page category, an
 * identifier and a check-in ID; three of its properties use lowercase names.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class CheckInOutResponse : SimpleResponse
    {
        public string message { get; set; }
        public PushActionType pushType { get; set; }
        public PageCategory navPage { get; set; }

        public string Identifier { get; set; }
        public string CheckInId { get; set; }
    }
}

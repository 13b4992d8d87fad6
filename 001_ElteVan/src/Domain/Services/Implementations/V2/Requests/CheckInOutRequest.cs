/*
 * A check-in at Beacon, or a check-out when IsExit is true, together with a CheckInId.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class CheckInOutRequest : RequestWithAuth
    {
        public bool IsExit { get; set; }
        public DTO.Business.V2.Beacon Beacon { get; set; }
        public string CheckInId { get; set; }
    }
}

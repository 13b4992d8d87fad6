/*
 * Adds ProgramID to RequestWithAuth; activity, message, points and rewards requests inherit it.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class BusinessRequestWithAuth : RequestWithAuth
    {
        public string ProgramID { get; set; }
    }
}

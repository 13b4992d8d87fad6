/*
 * Adds ProgramID to SimpleRequest; event, location and store requests inherit it.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class BusinessRequest : SimpleRequest
    {
        public string ProgramID { get; set; }
    }
}

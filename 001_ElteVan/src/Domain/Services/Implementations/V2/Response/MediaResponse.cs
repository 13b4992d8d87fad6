/*
 * Response carrying a list of Media items.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class MediaResponse : SimpleResponse
    {
        public List<Media> Media { get; set; }
    }
}

using System;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// Media item that carries a MediaType; _MediaDTOConverter picks it by that key.
	/// </summary>
	public class Media : IMediaDTO
	{
		public MediaType MediaType { get; set; }
		public string Name { get; set; }
		public Uri Uri { get; set; }
		public string CategoryId { get; set; }
		public string CategoryName { get; set; }
		public ContentType ContentType { get; set; }
		public string Culture { get; set; }
	}
}

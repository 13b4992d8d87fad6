using System;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// An inbox message; DateRead stays null until the member opens it.
	/// </summary>
	public class Message
	{
		public string ID { get; set; }
		public string Title { get; set; }
		public string Preview { get; set; }
		public DateTime MessageDate { get; set; }
		public DateTime? DateRead { get; set; }
		public string IconURL { get; set; }
	}
}

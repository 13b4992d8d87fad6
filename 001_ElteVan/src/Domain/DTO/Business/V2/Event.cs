using System;
using System.Collections.Generic;
using System.Linq;

namespace ElteVan.Domain.DTO.Business.V2
{
	public class Event
	{
		public string ID { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string PreviewText { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public EventTypeCategory EventTypeCategory { get; set; }
		public string EventTypeID { get; set; }
		public string EventGrouping { get; set; }
		public List<Address> Locations { get; set; }
		public List<Media> Media { get; set; }

		/// <summary>
		/// The event's media of one type, in the order sent; empty when there is none.
		/// </summary>
		public List<Media> GetMediaOfType(MediaType type)
		{
			if (Media == null) {
				return new List<Media> ();
			}
			return Media.Where (x => x.MediaType == type).ToList ();
		}
	}
}

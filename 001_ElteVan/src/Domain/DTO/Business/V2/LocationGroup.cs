/*
 * A named group of stores with its own media, keyed by GroupID.
 */
using System;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Business.V2
{
	public class LocationGroup
	{
		public Guid GroupID { get; set; }
		public string Name { get; set; }
		public List<Media> Media { get; set; }
	}
}

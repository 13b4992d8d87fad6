using System;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// A store of the business. Group is not sent by the server: the app attaches it from the
	/// cached location groups by the first of GroupIDs.
	/// </summary>
	public class Location
	{
		public string Name { get; set; }
		public Address Address { get; set; }
		public string PhoneNumber { get; set; }
		public string Email { get; set; }
		public OperatingHours HoursOfOperation { get; set; }
		public List<SocialLink> SocialLinks { get; set; }
		public List<Guid> GroupIDs { get; set; }
		public LocationGroup Group { get; set; }
	}

	public class OperatingHours
	{
		public List<OperatingPeriod> Sunday { get; set; }
		public List<OperatingPeriod> Monday { get; set; }
		public List<OperatingPeriod> Tuesday { get; set; }
		public List<OperatingPeriod> Wednesday { get; set; }
		public List<OperatingPeriod> Thursday { get; set; }
		public List<OperatingPeriod> Friday { get; set; }
		public List<OperatingPeriod> Saturday { get; set; }
	}
}

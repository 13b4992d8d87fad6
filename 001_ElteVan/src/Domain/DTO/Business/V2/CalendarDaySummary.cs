using System;
using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// Events of one day, counted per event type.
	/// </summary>
	public class CalendarDaySummary
	{
		public DateTime Date { get; set; }
		public Dictionary<string, CalendarDaySummaryEvents> EventTypeCounts { get; set; }
	}

	public class CalendarDaySummaryEvents
	{
		public int Count { get; set; }
		public bool IsPointEarning { get; set; }
	}
}

using System;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Helpers
{
	public static class DateHelper
	{
		public static DateTime ConvertUTCToLocalDateTime(this DateTime utcDateTime)
		{
			// The offset is taken at the current time, not at utcDateTime, so dates on the other
			// side of a daylight-saving change are off by the DST delta.
			return utcDateTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours);
		}
	}
}

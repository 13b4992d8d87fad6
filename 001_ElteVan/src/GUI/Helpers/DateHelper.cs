using System;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Helpers
{
	public static class DateHelper
	{
		public static DateTime ConvertUTCToLocalDateTime(this DateTime utcDateTime)
		{
			// The offset is taken at utcDateTime itself, so dates on the other
			// side of a daylight-saving change get the offset in force at that moment.
			return utcDateTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc)).TotalHours);
		}
	}
}

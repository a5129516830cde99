/*
 * Maps each TimeUnit to a function that shifts a nullable date by a nullable count, and Add looks
 * up and applies it; a null date or count throws InvalidOperationException from .Value.
 */
using System;

namespace Quaveno.Service.Shared.Metrology
{
	public static class TimeUnitExtensions
	{
		public static DateTime? Add(this TimeUnit o, DateTime? dateTime, int? i)
		{
			return o.GetFunc().Invoke(dateTime, i);
		}
		public static Func<DateTime?, int?, DateTime?> GetFunc(this TimeUnit o)
		{
			switch (o)
			{
				case TimeUnit.Day: return (dateTime, days) => dateTime.Value.AddDays(days.Value);
				case TimeUnit.Month: return (dateTime, months) => dateTime.Value.AddMonths(months.Value);
				case TimeUnit.Week: return (dateTime, weeks) => dateTime.Value.AddDays(weeks.Value * 7);
				case TimeUnit.Year: return (dateTime, years) => dateTime.Value.AddYears(years.Value);
				// Unlisted units fall back to days.
				default: return (dateTime, days) => dateTime.Value.AddDays(days.Value);
			}
		}
	}
}

/*
 * Turns a TimeUnit into its abbreviation text. Days, Hours, Minutes and Seconds map to the
 * matching Strings entry, and the default branch gives an empty string for any other value.
 */
using Quaveno.Service.Shared.Common.Enums;
using GalraTec;

namespace Quaveno.Service.Shared.ProductionManagement.Extensions
{
    public static class EnumExtensions
    {
		public static string GetAbbreviation(this TimeUnit value)
		{
			string abbreviation;

			switch (value)
			{
				case TimeUnit.Days:
					abbreviation = Strings.DayAbbreviated;
					break;
				case TimeUnit.Hours:
					abbreviation = Strings.HourAbbreviated;
					break;
				case TimeUnit.Minutes:
					abbreviation = Strings.MinuteAbbreviated;
					break;
				case TimeUnit.Seconds:
					abbreviation = Strings.SecondAbbreviated;
					break;
				default:
					abbreviation = "";
					break;
			}

			return abbreviation;
		}
    }
}

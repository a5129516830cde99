using System;

namespace Ralronix.Domain.Common.Extensions
{
  public static class DateTimeExtensions
  {
    public static DateTime AsDateTimeKind(this DateTime dateTime, DateTimeKind kind)
    {
      // Any other kind, including undefined enum values, gives Unspecified with the clock value
      // unchanged.
      return kind switch
      {
        DateTimeKind.Utc => dateTime.AsUniversalTime(),
        DateTimeKind.Local => dateTime.AsLocalTime(),
        _ => DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified),
      };
    }

    /// <summary>
    /// Marks the given DateTime as being in universal time. If the date was in local time, the time is adjusted so it specifies the same instant in universal time.
    /// If the date was unspecified, no time adjustment is done.
    /// </summary>
    public static DateTime AsUniversalTime(this DateTime dateTime)
    {
      // Unspecified 10:00 becomes 10:00 Utc, while Local 10:00 at UTC+2 becomes 08:00 Utc.
      return dateTime.Kind switch
      {
        DateTimeKind.Utc => dateTime,
        DateTimeKind.Local => dateTime.ToUniversalTime(),
        _ => DateTime.SpecifyKind(dateTime, DateTimeKind.Utc),
      };
    }

    /// <summary>
    /// Marks the given DateTime as being in local time. If the date was in universal time, the time is adjusted so it specifies the same instant in local time.
    /// If the date was unspecified, no time adjustment is done.
    /// </summary>
    public static DateTime AsLocalTime(this DateTime dateTime)
    {
      // Utc 08:00 becomes 10:00 Local at UTC+2. Unspecified keeps its clock value.
      return dateTime.Kind switch
      {
        DateTimeKind.Local => dateTime,
        DateTimeKind.Utc => dateTime.ToLocalTime(),
        _ => DateTime.SpecifyKind(dateTime, DateTimeKind.Local),
      };
    }

    /// <summary>
    /// Formats the DateTime in a way that will correctly sort alphabetically.
    /// </summary>
    public static string AsSortableDateTime(this DateTime dateTime)
    {
      // "s" gives yyyy-MM-ddTHH:mm:ss with no fraction or offset. Values within the same second
      // tie, and mixed kinds sort by clock value only.
      return dateTime.ToString("s");
    }
  }
}

/*
 * Timestamp stored as UTC ticks, with implicit conversions from DateTime, nullable DateTime and
 * string, and back to local DateTime or an ISO 8601 round-trip string; JSON goes through
 * UniversalDateTimeJsonConverter.
 */
using Ralronix.Domain.Common.Formatters;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [JsonConverter(typeof(UniversalDateTimeJsonConverter))]
    [DataContract]
    public struct UniversalDateTime : IComparable
    {
        [DataMember(Order = 1)]
        public long DateTimeTicks { get; private set; }

        public static implicit operator UniversalDateTime(DateTime value) => new UniversalDateTime { DateTimeTicks = value.ToUniversalTime().Ticks };
        /// <summary>
        /// A null DateTime? becomes 0 ticks, the same ticks as DateTime.MinValue.
        /// </summary>
        public static implicit operator UniversalDateTime(DateTime? value) => new UniversalDateTime { DateTimeTicks = value.HasValue ? value.Value.ToUniversalTime().Ticks : 0 };

        /// <summary>
        /// Parsed by Convert.ToDateTime under the current culture, so an unparsable string throws
        /// FormatException.
        /// </summary>
        public static implicit operator UniversalDateTime(string value)
        {
            var dateTime = new UniversalDateTime();
            var parsed = Convert.ToDateTime(value);
            dateTime.DateTimeTicks = parsed.ToUniversalTime().Ticks;
            return dateTime;
        }

        /// <summary>
        /// new DateTime(ticks) has Unspecified kind, which ToLocalTime treats as UTC, so the stored
        /// instant is shifted to local time.
        /// </summary>
        public static implicit operator DateTime(UniversalDateTime value) => new DateTime(value.DateTimeTicks).ToLocalTime();
        public static implicit operator DateTime(UniversalDateTime? value) => value.HasValue ? new DateTime(value.Value.DateTimeTicks).ToLocalTime() : new DateTime(0).ToLocalTime();

        public static implicit operator string(UniversalDateTime value) => value.ToString();

        public override string ToString()
        {
            var dt = new DateTime(DateTimeTicks).ToLocalTime();
            return dt.ToString("O");
        }

        /// <summary>
        /// Compares as local DateTimes; obj must be a boxed UniversalDateTime, or the cast throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            var dt2 = (UniversalDateTime)obj;
            return DateTime.Compare((DateTime)this, (DateTime)dt2);
        }
    }
}

/*
 * Paging and search options whose Offset doubles as a tick count when it is large enough to be
 * read as a date.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SimpleQueryOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleQueryOptions" /> class.
        /// </summary>
        public SimpleQueryOptions()
        {
            // Default page size of 500 results.
            this.MaxResults = 500;
        }

        [DataMember(Order = 1)]
        public decimal Offset { get; set; }

        [IgnoreDataMember]
        public DateTime? DateTimeOffset
        {
            get
            {
                // Offset 100 is at or below the 2014 threshold, so this yields null; a stored tick
                // count gives back a DateTime of unspecified kind.
                return this.IsOffsetDateTimeCompatible ? new DateTime((long)this.Offset) : (DateTime?)null;
            }
            set
            {
                // Null writes 0, which reads back as null.
                this.Offset = value != null ? value.Value.Ticks : 0;
            }
        }

        [IgnoreDataMember]
        public bool IsOffsetDateTimeCompatible
        {
            get
            {
                return this.Offset > LunchDateTime && this.Offset <= DateTime.MaxValue.Ticks;
            }
        }

        private static long LunchDateTime = new DateTime(2014, 1, 1).Ticks;

        [DataMember(Order = 2)]
        public int MaxResults { get; set; }

        [DataMember(Order = 3)]
        public string SearchText { get; set; }

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns>A new instance copy of this instance.</returns>
        public SimpleQueryOptions Copy()
        {
            // Shallow clone; SearchText is shared, but strings are immutable.
            return (SimpleQueryOptions)MemberwiseClone();
        }
    }
}

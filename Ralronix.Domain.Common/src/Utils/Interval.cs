/*
 * Holds a pair of comparable bounds that can only be built through validated factory methods and
 * are ordered by start, then end. The non-generic Interval.Create forwards to Interval<T>.Create
 * so that T is inferred from the arguments. Create checks both bounds, requires end >= start (or
 * end <= start when reverse is set), and then calls the private constructor. Equality and both
 * CompareTo overloads reduce to the typed CompareTo.
 */
using Ralronix.Domain.Common.Extensions;
using System;

namespace Ralronix.Domain.Common.Utils
{
    public class Interval
    {
        public static Interval<T> Create<T>(T start, T end, bool reverse = false) where T : IComparable
        {
            return Interval<T>.Create(start, end, reverse);
        }
    }

    public class Interval<T> : IEquatable<Interval<T>>, IComparable<Interval<T>>, IComparable where T : IComparable
    {
        private Interval(T start, T end)
        {
            Start = start;
            End = end;
        }

        public static Interval<T> Create(T start, T end, bool reverse = false)
        {
            start.ThrowsIfNull();

            end.ThrowsIfNull();

            // With reverse set, a descending pair such as start 10, end 3 passes and 3, 10 is
            // rejected; an equal pair passes either way.
            if (reverse)
            {
                if (!IsReverseValid(start, end))
                    throw new ArgumentException("start must be greater than or equals to end");
            }
            else if (!IsValid(start, end))
                throw new ArgumentException("end must be greater than or equals to start");

            return new Interval<T>(start, end);
        }

        public static bool IsValid(T start, T end)
        {
            return end.CompareTo(start) >= 0;
        }

        public static bool IsReverseValid(T start, T end)
        {
            return end.CompareTo(start) <= 0;
        }

        public override string ToString()
        {
            if (typeof(T) == typeof(DateTime) || typeof(T) == typeof(DateTime?) ||
                typeof(T) == typeof(DateTimeOffset) || typeof(T) == typeof(DateTimeOffset?))
            {
                // Date types print each bound as weekday, date and short time instead of their
                // default text.
                return $"[{Start:ddd,dd MMM yy} {Start:t}- {End:ddd,dd MMM yy} {End:t}]";
            }
            else
            {
                return $"[{Start} {End}]";
            }
        }

        #region IComparable Members
        public int CompareTo(object obj)
        {
            // Any argument that is not an Interval<T> becomes null through the as cast, so it
            // compares as smaller and the result is 1.
            return CompareTo(obj as Interval<T>);
        }
        #endregion



        public virtual T Start { get; }

        public virtual T End { get; }

        public int CompareTo(Interval<T> other)
        {
            if (ReferenceEquals(this, other)) return 0;
            if (other == null) return 1;

            // Start decides the order and End only breaks ties, so [1 5] sorts before [2 3], and
            // [1 3] before [1 5].
            int result = Start.CompareTo(other.Start);

            if (result != 0) return result;

            return End.CompareTo(other.End);
        }

        public bool Equals(Interval<T> other)
        {
            other.ThrowsIfNull();

            return CompareTo(other) == 0;
        }
    }
}

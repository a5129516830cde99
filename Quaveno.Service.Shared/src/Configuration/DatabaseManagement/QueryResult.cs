/*
 * Immutable, serializable result of running a query: rows as string arrays, the column names, the
 * count of affected records and the elapsed time in seconds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    [DataContract]
    public class QueryResult
    {
        [DataMember]
        public IEnumerable<string[]> Items { get; }

        [DataMember]
        public int AffectedRecords { get; }

        [DataMember]
        public double ElapsedSeconds { get; }

        [DataMember]
        public string[] Columns { get; }

        public QueryResult(int affectedRecords, IEnumerable<string[]> items, string[] columns, double elapsedSeconds)
        {
            AffectedRecords = affectedRecords;
            Items = items;
            ElapsedSeconds = elapsedSeconds;
            Columns = columns;
        }

        /// <summary>
        /// Builds a new instance on each access, with no rows, no columns and zero counts, so
        /// callers get empty arrays rather than null Items or Columns.
        /// </summary>
        public static QueryResult Empty => new QueryResult(0, new string[][]{}, new string[]{}, 0);
    }
}

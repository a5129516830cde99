/*
 * Runs a command lazily and streams its result rows.
 */
using System.Collections.Generic;
using System.Data;

namespace Ralronix.Domain.Common.Extensions
{
    public static class IDbCommandExtensions
    {
        public static IEnumerable<IDataRecord> GetRecords(this IDbCommand cmd)
        {
            // Every yield hands back the same reader, so read values before moving on.
            using (IDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    yield return reader;
        }
    }
}

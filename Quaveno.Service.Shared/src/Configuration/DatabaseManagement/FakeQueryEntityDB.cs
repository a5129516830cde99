/*
 * Holds a query entity's id, name, source query text and query type as plain properties, with no
 * change notification or validation.
 */
using Quaveno.Service.Shared.Configuration.DatabaseManagement.Enums;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    public class FakeQueryEntityDB
    {
        public int IdQueryEntity { get; set; }
        public string Name { get; set; }
        public string SourceQuery { get; set; }
        public QueryType SourceType { get; set; }
    }
}

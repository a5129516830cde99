/*
 * Plain property bag for a saved query: its IDs, name, select clause parts, visibility flags, and
 * creator and editor stamps. It has no change notification, validation or data-contract
 * attributes.
 */
using System;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    /// <summary>
    /// DTO to expose in the API. Not database entity impicitly mapped.
    /// </summary>
    public class FakeQuerySearchDB
    {
        public int IdQuery { get; set; }
        public int IdQueryEntity { get; set; }
        public string Name { get; set; }
        public string SelectWhereQuery { get; set; }
        public string SelectColumns { get; set; }
        public string DataFields { get; set; }
        public bool IsPublic { get; set; }
        public bool IsDefault { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public int EditedBy { get; set; }
        public DateTime EditedTimestamp { get; set; }
    }
}

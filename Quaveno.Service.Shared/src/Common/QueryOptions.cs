/*
 * Extends the simple query options with a time window, an archived flag and a subject filter,
 * continuing the serialization order at 4.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class QueryOptions : SimpleQueryOptions
    {
        [DataMember(Order = 4)]
        public DateTime? StartTimestamp { get; set; }

        [DataMember(Order = 5)]
        public DateTime? FinishTimestamp { get; set; }

        [DataMember(Order = 6)]
        public bool IsArchived { get; set; }

        [DataMember(Order = 7)]
        public int? SubjectID { get; set; }
        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns>A new instance copy of this instance</returns>
        public new QueryOptions Copy()
        {
            // Hides the base Copy; the shallow clone copies both base and derived fields.
            return (QueryOptions)MemberwiseClone();
        }
    }
}

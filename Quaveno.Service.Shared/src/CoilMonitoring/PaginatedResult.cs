/*
 * Wraps one page of items with TotalItems, which is set separately from the length of PageItems.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    [DataContract(Name = "PaginatedResult")]
    public class PaginatedResult<T>
    {

        [DataMember(Order = 1)]
        public IEnumerable<T> PageItems { get; set; }

        [DataMember(Order = 2)]
        public int TotalItems { get; set; }
    }
}

/*
 * Single timestamped trend point whose members serialize under the names x and y. Value is typed
 * as object, so it holds any value type.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class TagValue
    {
        [DataMember(Name = "x")]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "y")]
        public Object Value { get; set; }
    }
}

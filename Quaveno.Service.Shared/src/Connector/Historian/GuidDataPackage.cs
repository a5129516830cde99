/*
 * Defines GuidKey, which holds a start time and an interval but no Guid, together with a data
 * package over GuidKey and GuidDataPoint that forwards both constructor arguments to the generic
 * base.
 */
using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector.Historian
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GuidKey
    {
        /// <summary>
        /// The short names "s" and "t" match Key's serialized names for Start and Interval;
        /// changing them changes the serialized form.
        /// </summary>
        [DataMember(Order = 1, Name = "s")]
        public DateTime Start { get; set; }

        [DataMember(Order = 2, Name = "t")]
        public TimeSpan Interval { get; set; }
    }

    public class GuidDataPackage : Connector.DataPackage<GuidKey, GuidDataPoint>
    {
        public GuidDataPackage(GuidKey key, IList<GuidDataPoint> values) : base(key, values) { }
    }
}

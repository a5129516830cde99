/*
 * Holds one dated status value per instance, serialized with Date first and Status second.
 */
#region

using System;
using System.Runtime.Serialization;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CommissioningSCurveTargetsDTO
    {
        [DataMember(Order = 1)]
        public DateTime Date { get; set; }

        [DataMember(Order = 2)]
        public double Status { get; set; }
    }
}

/*
 * Defines a package that carries data points under a string key with an optional diagnostic, and
 * the serialized shape of one point. DataPoint gives each member a one- or two-letter DataMember
 * name to keep payloads short. Each member also carries a RalronixSerialization mode that the
 * serializer library reads. DataPackage has two constructors, one of which leaves Diagnostic at
 * its default.
 */
using Quaveno.Shared.Serializers.Attributes;
using Quaveno.Shared.Serializers.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public struct DataPackage : IPackage<DataPoint>
    {
        public DataPackage(string key, IList<DataPoint> values)
        {
            Key = key;
            Values = values;
            // A struct constructor must assign every auto-property before it returns, so
            // Diagnostic is set to its default explicitly rather than left out.
            Diagnostic = default;
        }

        public DataPackage(string key, IList<DataPoint> values, PackageDiagnostic packageDiagnostic)
        {
            Key = key;
            Values = values;
            Diagnostic = packageDiagnostic;
        }

        public string Key { get; set; }
        public IList<DataPoint> Values { get; set; }
        public PackageDiagnostic Diagnostic { get; set; }
    }

    [DataContract]
    public struct DataPoint : IDataItem
    {
        [DataMember(Order = 1, Name = "id")]
        [RalronixSerialization(RalronixSerializationType.OriginalValue)]
        public object ID { get; set; }

        [DataMember(Order = 2, Name = "t")]
        [RalronixSerialization(RalronixSerializationType.OriginalValue)]
        public DateTime? Timestamp { get; set; }

        [DataMember(Order = 3, Name = "v")]
        [RalronixSerialization(RalronixSerializationType.OriginalValue)]
        public double Value { get; set; }

        [DataMember(Order = 4, Name = "s")]
        [RalronixSerialization(RalronixSerializationType.Optimize)]
        public byte Status { get; set; }

        [DataMember(Order = 5, Name = "st")]
        [RalronixSerialization(RalronixSerializationType.Default)]
        public string StringValue { get; set; }

        [DataMember(Order = 6, Name = "to")]
        [RalronixSerialization(RalronixSerializationType.Optimize)]
        public int TimestampOption { get; set; }

        [DataMember(Order = 7, Name = "u")]
        [RalronixSerialization(RalronixSerializationType.Optimize)]
        public bool UnpackBits { get; set; }

        [DataMember(Order = 8, Name = "b")]
        [RalronixSerialization(RalronixSerializationType.Optimize)]
        public int BitNumber { get; set; }

        [DataMember(Order = 9, Name = "a")]
        [RalronixSerialization(RalronixSerializationType.Optimize)]
        public string Address { get; set; }
    }
}

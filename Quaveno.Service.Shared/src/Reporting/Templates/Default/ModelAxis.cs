/*
 * Describes the axes of a trend chart. Each ModelAxis carries its title, bounds, color,
 * engineering unit and series. Each ModelSeries holds time-stamped double points with line-style
 * settings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Reporting.Templates.Default
{
    [DataContract]
    public class ModelAxis
    {
        [DataMember(Order = 0)]
        public string Title { get; set; }

        [DataMember(Order = 1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public double Minimum { get; set; }

        /// <summary>
        /// IsRequired makes the data contract serializer throw a SerializationException on
        /// deserialization when Maximum is missing; Minimum has no such requirement.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public double Maximum { get; set; }

        [DataMember(Order = 3)]
        public string Color { get; set; }

        [DataMember(Order = 4)]
        public ModelSeries[] Series { get; set; }

        [DataMember(Order = 5)]
        public string EngUnit { get; set; }
    }

    [DataContract]
    public class ModelSeries
    {
        [DataMember(Order = 0)]
        public string Title { get; set; }

        [DataMember(Order = 1)]
        public string Color { get; set; }

        /// <summary>
        /// The points are pairs of a DateTime and a double.
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<Xy<System.DateTime, double>> Values { get; set; }

        [DataMember(Order = 3)]
        public bool IsStepLineType { get; set; }

        [DataMember(Order = 4)]
        public bool IsSmoothed { get; set; }

        [DataMember(Order = 5)]
        public double StrokeThickness { get; set; }
    }
}

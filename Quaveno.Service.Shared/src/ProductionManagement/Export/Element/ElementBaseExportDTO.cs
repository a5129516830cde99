/*
 * Carries one model element as an exported data contract: identity, tag link, starting value,
 * trend data points, trend display settings and diagram position. Only DataMember properties are
 * serialized. TagID and Unit are marked IgnoreDataMember, so the exported form holds the full Tag
 * object and keeps the unit text in MeasurementUnit.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.Trend.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    [DataContract]
    public class ElementBaseExportDTO : IElementExport, IAlterationContainerExport, IProductionTrendElement, IElement,
        ITagReference, IOrderable, IName, ITrendElement
    {
        #region Properties

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public IList<Guid> Alterations { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TrendKey { get; set; }

        [DataMember]
        public SimpleTagInfo Tag { get; set; }

        /// <summary>
        /// Derived from Tag: null when Tag is null, otherwise Tag.ID. The setter discards any
        /// value, so the ID can only change by replacing Tag.
        /// </summary>
        [IgnoreDataMember]
        public int? TagID { get => Tag?.ID; set { } }

        [IgnoreDataMember]
        public string Unit { get; }

        /// <summary>
        /// Json.NET writes this under the key "Unit", so the JSON key named Unit actually carries
        /// MeasurementUnit's value, not the ignored Unit property.
        /// </summary>
        [DataMember]
        [JsonProperty("Unit")]
        public string MeasurementUnit { get; set; }

        [DataMember]
        public float Value { get; set; }

        /// <summary>
        /// Serialized as the enum member name rather than its number.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProductionStartingValueSource StartingValueSource { get; set; }

        [DataMember]
        public IList<ModelDataPointDouble> DataPoints { get; set; }

        [DataMember]
        public float? TrendMinimum { get; set; }

        [DataMember]
        public float? TrendMaximum { get; set; }

        [DataMember]
        public int Color { get; set; }

        [DataMember]
        public bool IsVerticalAxisVisible { get; set; }

        [DataMember]
        public bool IsGraphicSeriesVisible { get; set; }

        [DataMember]
        public float? XPosition { get; set; }

        [DataMember]
        public float? YPosition { get; set; }

        [DataMember]
        public Guid GroupID { get; set; }

        [DataMember]
        public bool IsRealTrendVisible { get; set; }

        [DataMember]
        public bool IsSimulatedTrendVisible { get; set; }

        [DataMember]
        public bool IsGradeSeriesVisible { get; set; }

        [DataMember]
        public int Order { get; set; }

        #endregion
    }
}

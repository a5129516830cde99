/*
 * Serializable element limit: a Type enum written by name in JSON, an optional tag ID, a single
 * Value and a ValueArray. This class only carries them and does not choose which value applies.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    [DataContract]
    public class ElementLimitExportDTO : IElementLimit
    {
        #region Properties

        [DataMember]
        public int? TagId { get; set; }

        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProductionValueSource Type { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public IList<double> ValueArray { get; set; }

        #endregion
    }
}

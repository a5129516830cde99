using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration
{
    /// <summary>
    /// Every alteration export is identified by a Guid and orderable.
    /// </summary>
    public interface IAlterationExport : IOrderable
    {
        Guid ID { get; set; }


        /// <summary>
        /// This enum shall be used in all classes that are related to cross tabs purposes
        /// Millwide to mills, parent alteration/alteration element/alterneconnection on set
        /// by users at 
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        OutagePenalty? OutageStrategy { get; set; }
    }
}

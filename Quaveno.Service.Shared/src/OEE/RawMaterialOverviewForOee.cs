using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Data contract for the overview. Only members marked DataMember are serialized, and unordered
    /// members come first, alphabetically.
    /// </summary>
    [DataContract]
    public class RawMaterialOverviewForOee
    {
       /// <summary>
       /// Id of the impact in raw material
       /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Id of the selected raw material 
        /// </summary>
        [DataMember]
        public int IdRawMaterial { get; set; }
        /// <summary>
        /// Area 
        /// </summary>
        [DataMember]
        public string Area { get; set; }
        /// <summary>
        /// Name of raw material type
        /// </summary>
        [DataMember]
        public string RawMaterialType { get; set; }
        /// <summary>
        /// Name of raw material group
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public string RawMaterialGroup { get; set; }
        /// <summary>
        /// Name of the tag
        /// </summary>
        [DataMember]
        public string Tag { get; set; }
        /// <summary>
        /// Description of impact
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Name of raw material
        /// </summary>
        [DataMember]
        public string RawMaterial { get; set; }
        /// <summary>
        /// Id of the consolidation mode
        /// </summary>
        [DataMember]
        public int ConsolidationMode { get; set; }
        /// <summary>
        /// KPI of the raw material percentage value
        /// </summary>
        [DataMember]
        public float? KPIPercentage { get; set; }
        /// <summary>
        /// Cost gap to target value
        /// </summary>
        [DataMember]
        public float? CostGapToTarget { get; set; }
        /// <summary>
        /// Cost Losses from baseline
        /// </summary>
        [DataMember]
        public float? CostLossesFromBaseline { get; set; }
        /// <summary>
        /// Cost outperform from target
        /// </summary>
        [DataMember]
        public float? CostOutperformFromTarget { get; set; }
        /// <summary>
        /// Cost of savings from baseline
        /// </summary>
        [DataMember]
        public float? CostSavingsFromBaseline { get; set; }
        /// <summary>
        /// Controls list for selected raw material
        /// </summary>
        [DataMember]
        public IList<RawMaterialForOeeManagementControls> Controls { get; set; }
        /// <summary>
        /// Variables list for selected raw material
        /// </summary>
        [DataMember]
        public IList<RawMaterialForOeeManagementVariables> Variables { get; set; }
    }
}

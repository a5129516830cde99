using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    ///     RawMaterialOverviewBrief of model and database usage.
    /// </summary>
    [DataContract]
    public class RawMaterialOverviewBrief
    {
        /// <summary>
        /// The Area
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public string Area { get; set; }

        /// <summary>
        /// The RawMaterialType
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.RawMaterialType), ResourceType = typeof(Strings))]
        public string RawMaterialType { get; set; }

        /// <summary>
        /// The RawMaterialGroup
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = nameof(Strings.RawMaterialGroup), ResourceType = typeof(Strings))]
        public string RawMaterialGroup { get; set; }

        /// <summary>
        /// The ID
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.ID), ResourceType = typeof(Strings))]
        public int Id { get; set; }

        /// <summary>
        /// The Tag
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        public string Tag { get; set; }

        /// <summary>
        /// The Description
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description { get; set; }

        /// <summary>
        /// The RawMaterial
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.RawMaterial), ResourceType = typeof(Strings))]
        public string RawMaterial { get; set; }

        /// <summary>
        /// The ConsolidationMode
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.ConsolidationMode), ResourceType = typeof(Strings))]
        public int ConsolidationMode { get; set; }

        /// <summary>
        /// The KPI percentage
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.KPIPercentage), ResourceType = typeof(Strings))]
        public float? KPIPercentage { get; set; }
        
        /// <summary>
        /// CostGapToTarget
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostGapToTarget), ResourceType = typeof(Strings))]
        public float? CostGapToTarget { get; set; }
         
        /// <summary>
        /// CostLossesFromBaseline
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostLossesFromBaseline), ResourceType = typeof(Strings))]
        public float? CostLossesFromBaseline { get; set; }
                
        /// <summary>
        /// CostOutperformFromTarget
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostOutperformFromTarget), ResourceType = typeof(Strings))]
        public float? CostOutperformFromTarget { get; set; }
                
        /// <summary>
        /// CostSavingsFromBaseline
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostSavingsFromBaseline), ResourceType = typeof(Strings))]
        public float? CostSavingsFromBaseline { get; set; }
    }

    /// <summary>
    ///     RawMaterialOverview of model and database usage.
    /// </summary>
    [DataContract]
    public class RawMaterialOverview
    {
        /// <summary>
        /// The Area
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public string Area { get;  set; }

        /// <summary>
        /// The RawMaterialType
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.RawMaterialType), ResourceType = typeof(Strings))]
        public string RawMaterialType { get;  set; }

        /// <summary>
        /// The RawMaterialGroup
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = nameof(Strings.RawMaterialGroup), ResourceType = typeof(Strings))]
        public string RawMaterialGroup { get;  set; }

        /// <summary>
        /// The Tag
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        public string Tag { get;  set; }

        /// <summary>
        /// The Description
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description { get;  set; }

        /// <summary>
        /// The KPI percentage
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.KPIPercentage), ResourceType = typeof(Strings))]
        public float? KPIPercentage { get;  set; }
        
        /// <summary>
        /// Gets the cost gap to the target value
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostGapToTarget), ResourceType = typeof(Strings))]
        public float? CostGapToTarget { get;  set; }
        
        /// <summary>
        /// Gets the costs over the baseline performance
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostLossesFromBaseline), ResourceType = typeof(Strings))]
        public float? CostLossesFromBaseline { get;  set; }
        
        /// <summary>
        /// Gets the costburden according to target performance
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostOutperformFromTarget), ResourceType = typeof(Strings))]
        public float? CostOutperformFromTarget { get;  set; }

        /// <summary>
        /// Gets the burden reductions from the baseline
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.CostSavingsFromBaseline), ResourceType = typeof(Strings))]
        public float? CostSavingsFromBaseline { get;  set; }

        /// <summary>
        /// Gets the summed up cost
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Cost), ResourceType = typeof(Strings))]
        public float? CostSum { get; set; }
    }

    /// <summary>
    ///     RawMaterialOverviewForManagement of model and database usage.
    /// </summary>
    [DataContract]
    public class RawMaterialOverviewForManagement
    {
        /// <summary>
        /// Id of the RawMaterial
        /// </summary>
        [DataMember]
        public int IdRawMaterial { get; set; }

        /// <summary>
        /// Area of the RawMaterial
        /// </summary>
        [DataMember]
        public string Area { get; set; }

        /// <summary>
        /// RawMaterialType of the RawMaterial
        /// </summary>
        [DataMember]
        public string RawMaterialType { get; set; }

        /// <summary>
        /// RawMaterialGroup of the RawMaterial
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public string RawMaterialGroup { get; set; }

        /// <summary>
        /// Tag of the RawMaterial
        /// </summary>
        [DataMember]
        public string Tag { get; set; }

        /// <summary>
        /// Description of the RawMaterial
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The RawMaterial
        /// </summary>
        [DataMember]
        public string RawMaterial { get; set; }

        /// <summary>
        /// The ConsolidationMode
        /// </summary>
        [DataMember]
        public int ConsolidationMode { get; set; }

        /// <summary>
        /// The KPI percentage
        /// </summary>
        [DataMember]
        public float? KPIPercentage { get; set; }
        
        /// <summary>
        /// CostGapToTarget
        /// </summary>
        [DataMember]
        public float? CostGapToTarget { get; set; }
        
        /// <summary>
        /// CostLossesFromBaseline
        /// </summary>
        [DataMember]
        public float? CostLossesFromBaseline { get; set; }
        
        /// <summary>
        /// CostOutperformFromTarget
        /// </summary>
        [DataMember]
        public float? CostOutperformFromTarget { get; set; }

        /// <summary>
        /// CostSavingsFromBaseline
        /// </summary>
        [DataMember]
        public float? CostSavingsFromBaseline { get; set; }

        /// <summary>
        /// The List of Controls
        /// </summary>
        [DataMember]
        public IList<RawMaterialForManagementControls> Controls { get; set; }

        /// <summary>
        /// The List of Variables
        /// </summary>
        [DataMember]
        public IList<RawMaterialForManagementVariables> Variables { get; set; }
    }
}

using System.Collections.Generic;

namespace Quaveno.Service.Shared.OEE
{
   

    /// <summary>
    /// Flat row for the management view of one raw-material impact. It has plain auto-properties
    /// with no change notifications.
    /// </summary>
    public class RawMaterialForOeeManagement
    {
        //Id of the raw material impact
        public int Id { get; set; }
        //Name the raw material group (ex: Air, Thermal)
        public string Group { get; set; }
        //Name the raw material type (ex: Air)
        public string Type { get; set; }
        //Name of the tag
        public string TagName { get; set; }
        //Description of the impact
        public string Description { get; set; }
        //Cost of the raw material
        public float? Cost { get; set; }
        //Savings for the raw material
        public float? Savings { get; set; }
        //Losses for the raw material
        public float? Losses { get; set; }
        //Opportunities for the raw material
        public float? Opportunities { get; set; }
        //Outperform for the raw material
        public float? Outperform { get; set; }
        //Total for the raw material
        public float? Total { get; set; }

        //Controls for raw material
        public IList<RawMaterialForOeeManagementControls> Controls { get; set; }
        //Variables for raw material
        public IList<RawMaterialForOeeManagementVariables> Variables { get; set; }

        /// <summary>
        /// Nullable; null leaves the details state unset rather than choosing shown or hidden.
        /// </summary>
        public bool? DetailsVisibilityControl { get; set; }
    }

    /// <summary>
    /// One control loop linked to a raw material, as shown in the management and overview views.
    /// </summary>
    public class RawMaterialForOeeManagementControls
    {
        // Id
        public int Id { get; set; }
        // Control loop name
        public string Name { get; set; }
        // Control loop description
        public string Description { get; set; }
        // Control loop automatic mode time (%)
        public float? AutomaticModeTime { get; set; }
        // Control loop process variable variability
        public float? ProcessVariableVariability { get; set; }

        
    }

    /// <summary>
    /// One performance variable linked to a raw material, with its KPI and factor.
    /// </summary>
    public class RawMaterialForOeeManagementVariables
    {
        // Id
        public int Id { get; set; }
        // Tag Perfomance name
        public string Name { get; set; }
        // Tag Perfomance description
        public string Description { get; set; }
        // Tag Perfomance KPI
        public float? KPI { get; set; }
        // Tag Perfomance Factor
        public float? Factor { get; set; }
    }

   
}

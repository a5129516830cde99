/*
 * Flat auto-property view of one tag's descriptive data, read by TagEvent as the source of its
 * read-only pass-through properties.
 */
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// No property here raises change notifications and Equals is not overridden, so TagEvent picks
    /// up new values only when a different ViewTagInfo instance is assigned to its TagInfo; edits
    /// made in place go unnoticed there.
    /// </summary>
    public class ViewTagInfo
    {
        /// <summary>
        /// TagEvent does not pass this id through; it keeps its own IdTag, which this class does
        /// not update.
        /// </summary>
        public Int32 IdTag { get; set; }
        public String TagName { get; set; }
        public String Description { get; set; }
        public Quaveno.Service.Shared.Common.TagType TagType { get; set; }        
        public String Process { get; set; }
        public String Area { get; set; }
        public String SubArea { get; set; }
        public String CustomerProcess { get; set; }
        public String CustomerArea { get; set; }
        public String VariableType { get; set; }
        public TagDataType DataType { get; set; }
        public String ProcessGroup {get;set;}
        public String ProcessSubGroup { get; set; }
        public String ProcessEquipment { get; set; }
        public String EquipmentFamily { get; set; }
        public String Criticality {get;set;}
        public String EquipmentIdentification { get; set; }                   
        public String Mill { get; set; }      
        public String MillLine { get; set; }       
        /// <summary>
        /// Dimension1 to Dimension10 are free strings with no format or range check; TagEvent
        /// returns each one unchanged.
        /// </summary>
        public String Dimension1 { get; set; }       
        public String Dimension2 { get; set; }       
        public String Dimension3 { get; set; }       
        public String Dimension4 { get; set; }       
        public String Dimension5 { get; set; }       
        public String Dimension6 { get; set; }       
        public String Dimension7 { get; set; }       
        public String Dimension8 { get; set; }       
        public String Dimension9 { get; set; }       
        public String Dimension10 { get; set; }              
        public String ProductionImpact { get; set; }       
        public String CostImpact { get; set; }       
        public String QualityImpact { get; set; }       
        public String SafetyImpact { get; set; }       
        public String EnvironmentalImpact { get; set; }        
    }
}

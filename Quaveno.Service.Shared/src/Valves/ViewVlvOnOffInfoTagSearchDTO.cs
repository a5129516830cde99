/*
 * Holds the searchable description of one on/off valve: its key, tag, text and the classification
 * and impact columns the control-valve DTOs also carry. Unlike ViewVlvControlInfoTagSearchDTO it
 * has no DataContract or DataMember markings, and it lacks ProcessEquipment,
 * EquipmentIdentification and ContinuousMonitoring, so code that maps between the two types must
 * skip those.
 */
namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Class used to keep the info of the simple Selected Information (Kpi selected).
    /// </summary>
    public class ViewVlvOnOffInfoTagSearchDTO
    {
        public int IdValveOnOff { get; set; }
        /// <summary>
        /// Tag fills the role that Valve has in the control-valve search DTO, and every string here
        /// is null until it is set.
        /// </summary>
        public string Tag { get; set; }
        public string Description { get; set; }
        public string Process { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
        public string CustomerProcess { get; set; }
        public string CustomerArea { get; set; }
        public string ProcessGroup { get; set; }
        public string EquipmentFamily { get; set; }
        public string Criticality { get; set; }
        public string Mill { get; set; }
        public string MillLine { get; set; }
        public string Dimension1 { get; set; }
        public string Dimension2 { get; set; }
        public string Dimension3 { get; set; }
        public string Dimension4 { get; set; }
        public string Dimension5 { get; set; }
        
        public string ProductionImpact { get; set; }
        public string CostImpact { get; set; }
        public string QualityImpact { get; set; }
        public string SafetyImpact { get; set; }
        public string EnvironmentalImpact { get; set; }
    }
}

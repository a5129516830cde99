/*
 * Holds one row of a raw material cost report as a plain serializable record: identity and time,
 * descriptive labels, a group of absolute statistics, the plant hierarchy from process down to
 * mill line, and cost and KPI figures measured against baseline and target. Apart from the
 * computed DayOfWeek, every property is a simple auto-property, so nothing is checked or derived
 * when values are set and whoever fills the object decides how the figures relate. DataMember
 * marks each property for serialization, and Display supplies the resource-backed labels.
 */
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// Report Entity for Raw Materials
    /// </summary>
    [DataContract]
    public class RawMaterialReport
    {
        #region Properties

        /// <summary>
        /// Every member carries a Display attribute whose Name is a key into the Strings resources,
        /// so renaming a key changes the shown label, not the property.
        /// </summary>
        [DataMember]
        [Display(Name = "ID", ResourceType = typeof(Strings))]
        public int RawMaterialID { get; set; }
        /// <summary>
        /// Computed only from Timestamp and its private setter ignores the value; setting Timestamp
        /// is the only way to change it.
        /// </summary>
        [DataMember]
        [Display(Name = "DayOfWeek", ResourceType = typeof(Strings))]
        public DayOfWeek DayOfWeek { get { return Timestamp.DayOfWeek; } private set { } }
        /// <summary>
        /// DayOfWeek reads this value as stored, with no time zone conversion, so a UTC and a local
        /// timestamp of the same instant can give different days; an unset Timestamp is
        /// DateTime.MinValue, whose DayOfWeek is Monday.
        /// </summary>
        [DataMember]
        [Display(Name = "Timestamp", ResourceType = typeof(Strings))]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Strings stay null until assigned, and the class never fills Description, Tag or the
        /// combined TagNameAndDescription from one another.
        /// </summary>
        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description { get; set; }
        [DataMember]
        [Display(Name = "Tag", ResourceType = typeof(Strings))]
        public string Tag { get; set; }
        /// <summary>
        /// Because this combined text is stored on its own, changing Tag or Description does not
        /// update it.
        /// </summary>
        [DataMember]
        [Display(Name = "TagNameAndDescription", ResourceType = typeof(Strings))]
        public string TagNameAndDescription { get; set; }
        [DataMember]
        [Display(Name = "RawMaterial", ResourceType = typeof(Strings))]
        public string RawMaterial { get; set; }
        [DataMember]
        [Display(Name = "RawMaterialType", ResourceType = typeof(Strings))]
        public string RawMaterialType { get; set; }
        /// <summary>
        /// Unlike the other Abs* figures this one is not nullable, so a missing value reads as
        /// zero.
        /// </summary>
        [DataMember]
        [Display(Name = "AbsQualityTime", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float AbsQualityTime { get; set; }
        /// <summary>
        /// The Absolute group name gathers these Abs* columns together in any UI that groups by
        /// Display.GroupName.
        /// </summary>
        [DataMember]
        [Display(Name = "AbsAverage", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsAverage { get; set; }
        /// <summary>
        /// With DataContractSerializer and no Order given, members are written in alphabetical
        /// order, so moving these declarations leaves the serialized layout alone, while renaming a
        /// property changes its serialized member name.
        /// </summary>
        [DataMember]
        [Display(Name = "AbsMinimum", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsMinimum { get; set; }
        /// <summary>
        /// Nothing keeps AbsMinimum at or below AbsMaximum, or AbsAverage between them; the values
        /// are held exactly as given.
        /// </summary>
        [DataMember]
        [Display(Name = "AbsMaximum", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsMaximum { get; set; }
        [DataMember]
        [Display(Name = "AbsStandardDeviation", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsStandardDeviation { get; set; }
        [DataMember]
        [Display(Name = "AbsVariability", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsVariability { get; set; }
        [DataMember]
        [Display(Name = "AbsProductionAverage", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsProductionAverage { get; set; }
        /// <summary>
        /// Totals and specific figures are independent settable values; setting
        /// AbsTotalRawMaterial, for example, leaves AbsSpecificRawMaterial unchanged, so callers
        /// must keep them consistent.
        /// </summary>
        [DataMember]
        [Display(Name = "AbsTotalRawMaterial", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsTotalRawMaterial { get; set; }
        [DataMember]
        [Display(Name = "AbsTotalProduction", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsTotalProduction { get; set; }
        [DataMember]
        [Display(Name = "AbsSpecificRawMaterial", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsSpecificRawMaterial { get; set; }
        [DataMember]
        [Display(Name = "AbsTotalCost", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsTotalCost { get; set; }
        [DataMember]
        [Display(Name = "AbsSpecificCost", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsSpecificCost { get; set; }
        [DataMember]
        [Display(Name = "AbsOperationalTime", GroupName = "Absolute", ResourceType = typeof(Strings))]
        public float? AbsOperationalTime { get; set; }
        /// <summary>
        /// Process, Area, SubArea, Mill and MillLine are separate strings with no link kept between
        /// them, so a SubArea is not required to belong to the given Area.
        /// </summary>
        [DataMember]
        [Display(Name = "Process", ResourceType = typeof(Strings))]
        public string Process { get; set; }
        [DataMember]
        [Display(Name = "Area", ResourceType = typeof(Strings))]
        public string Area { get; set; }
        [DataMember]
        [Display(Name = "SubArea", ResourceType = typeof(Strings))]
        public string SubArea { get; set; }
        [DataMember]
        [Display(Name = "Mill", ResourceType = typeof(Strings))]
        public string Mill { get; set; }
        [DataMember]
        [Display(Name = "MillLine", ResourceType = typeof(Strings))]
        public string MillLine { get; set; }
        [DataMember]
        [Display(Name = "RawMaterialGroup", ResourceType = typeof(Strings))]
        public string RawMaterialGroup { get; set; }
        /// <summary>
        /// Nullable figures stay null when no value exists, so null means missing rather than zero.
        /// </summary>
        [DataMember]
        [Display(Name = "Variability", ResourceType = typeof(Strings))]
        public float? Variability { get; set; }
        [DataMember]
        [Display(Name = "BaselineValue", ResourceType = typeof(Strings))]
        public float? BaselineValue { get; set; }
        [DataMember]
        [Display(Name = "TargetValue", ResourceType = typeof(Strings))]
        public float? TargetValue { get; set; }
        /// <summary>
        /// The Display key is Kpi while the property is KPI, so the resource lookup uses the
        /// mixed-case key; keep both as they are when renaming.
        /// </summary>
        [DataMember]
        [Display(Name = "Kpi", ResourceType = typeof(Strings))]
        public float? KPI { get; set; }
        [DataMember]
        [Display(Name = "KPIPercentage", ResourceType = typeof(Strings))]
        public float? KPIPercentage { get; set; }
        /// <summary>
        /// The gap, losses, outperform and savings figures are stored values only; none is computed
        /// here from BaselineValue, TargetValue or CostSum.
        /// </summary>
        [DataMember]
        [Display(Name = "CostGapToTarget", ResourceType = typeof(Strings))]
        public float? CostGapToTarget { get; set; }
        [DataMember]
        [Display(Name = "CostLossesFromBaseline", ResourceType = typeof(Strings))]
        public float? CostLossesFromBaseline { get; set; }
        [DataMember]
        [Display(Name = "CostOutperformFromTarget", ResourceType = typeof(Strings))]
        public float? CostOutperformFromTarget { get; set; }
        [DataMember]
        [Display(Name = "CostSavingsFromBaseline", ResourceType = typeof(Strings))]
        public float? CostSavingsFromBaseline { get; set; }
        /// <summary>
        /// The label key is CostTotal while the property is CostSum; keep both names as they are
        /// when renaming.
        /// </summary>
        [DataMember]
        [Display(Name = "CostTotal", ResourceType = typeof(Strings))]
        public float? CostSum { get; set; }
        [DataMember]
        [Display(Name = "GradeType", ResourceType = typeof(Strings))]
        public string GradeType { get; set; }
        /// <summary>
        /// Not nullable, so an unset LimitsType reads as the enum's zero value, and a payload
        /// without this member also leaves it at that default when deserialized.
        /// </summary>
        [DataMember]
        [Display(Name = "LimitsType", ResourceType = typeof(Strings))]
        public Configuration.LimitsType LimitsType { get; set; }
        #endregion

    }
}

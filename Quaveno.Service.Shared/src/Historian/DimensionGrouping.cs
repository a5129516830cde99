/*
 * Lists the dimensions by which historian data can be grouped, each a data contract member. Each
 * carries a LocalizedDescription key equal to its own name and the Strings resource type. Values
 * run from Process (0) to Dimension5 (21) in steps of one.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Attributes;
using GalraTec;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// The type is marked Flags, but its values are consecutive integers rather than single bits,
    /// so a bitwise OR can land on another member. For example, Area (1) | SubArea (2) is 3, which
    /// is CustomerProcess, and Mill (10) | ProductionImpact (12) is 14, which is QualityImpact.
    /// </summary>
    [DataContract]
    [Flags]
    public enum DimensionGrouping
    {
        /// <summary>
        /// Process is 0, the default value. Enum.HasFlag with a zero argument returns true for any
        /// value, so HasFlag(Process) cannot single it out.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Process", typeof(Strings))]
        Process = 0,
        [EnumMember]
        [LocalizedDescription("Area", typeof(Strings))]
        Area = 1,
        [EnumMember]
        [LocalizedDescription("SubArea", typeof(Strings))]
        SubArea = 2,
        [EnumMember]
        [LocalizedDescription("CustomerProcess", typeof(Strings))]
        CustomerProcess = 3,
        [EnumMember]
        [LocalizedDescription("CustomerArea", typeof(Strings))]
        CustomerArea = 4,
        [EnumMember]
        [LocalizedDescription("ProcessGroup", typeof(Strings))]
        ProcessGroup = 5,
        [EnumMember]
        [LocalizedDescription("ProcessSubGroup", typeof(Strings))]
        ProcessSubGroup = 6,
        [EnumMember]
        [LocalizedDescription("ProcessEquipment", typeof(Strings))]
        ProcessEquipment = 7,
        [EnumMember]
        [LocalizedDescription("Criticality", typeof(Strings))]
        Criticality = 8,
        [EnumMember]
        [LocalizedDescription("EquipmentIdentification", typeof(Strings))]
        EquipmentIdentification = 9,
        [EnumMember]
        [LocalizedDescription("Mill", typeof(Strings))]
        Mill = 10,
        [EnumMember]
        [LocalizedDescription("MillLine", typeof(Strings))]
        MillLine = 11,
        [EnumMember]
        [LocalizedDescription("ProductionImpact", typeof(Strings))]
        ProductionImpact = 12,
        [EnumMember]
        [LocalizedDescription("CostImpact", typeof(Strings))]
        CostImpact = 13,
        [EnumMember]
        [LocalizedDescription("QualityImpact", typeof(Strings))]
        QualityImpact = 14,
        [EnumMember]
        [LocalizedDescription("SafetyImpact", typeof(Strings))]
        SafetyImpact = 15,
        [EnumMember]
        [LocalizedDescription("EnvironmentalImpact", typeof(Strings))]
        EnvironmentalImpact = 16,
        [EnumMember]
        [LocalizedDescription("Dimension1", typeof(Strings))]
        Dimension1 = 17,
        [EnumMember]
        [LocalizedDescription("Dimension2", typeof(Strings))]
        Dimension2 = 18,
        [EnumMember]
        [LocalizedDescription("Dimension3", typeof(Strings))]
        Dimension3 = 19,
        [EnumMember]
        [LocalizedDescription("Dimension4", typeof(Strings))]
        Dimension4 = 20,
        [EnumMember]
        [LocalizedDescription("Dimension5", typeof(Strings))]
        Dimension5 = 21,
    }
}

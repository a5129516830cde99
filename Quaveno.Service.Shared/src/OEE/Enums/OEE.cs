/*
 * Enums for production tracking: event kinds, item codes, graph types, shutdown interval kinds and
 * production variable kinds. The first four sit in OEE.Enums, while ProductionVariableType sits in
 * the OEE namespace.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;
using Ralronix.Domain.Common.Attributes;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.OEE.Enums
{
    #region ENUMS

    /// <summary>
    /// Labelled through LocalizedDescription instead of Display, so a Display lookup finds nothing
    /// here; values start at 1.
    /// </summary>
    public enum MPA_ProductionEventType
    {
        [LocalizedDescription("Availability", typeof(Strings))]
        Availability = 1,
        [LocalizedDescription("Performance", typeof(Strings))]
        Performance = 2,
    }


    /// <summary>
    /// Has no attributes; None is 0 and is the default.
    /// </summary>
    public enum ItemCode
    {
        None = 0,
        LimitToNotify = 1,
        Low = 2,
        Normal = 3,
    }

    /// <summary>
    /// Starts at 1, so 0 is not a graph type.
    /// </summary>
    public enum GraphType
    {
        [Display(ResourceType = typeof(Strings), Name = "OEE")]
        OEE = 1,
        [Display(ResourceType = typeof(Strings), Name = "Utilization")]
        Utilization = 2,
        [Display(ResourceType = typeof(Strings), Name = "ProductionLosses")]
        ProductionLosses = 3,
    }

    /// <summary>
    /// PlannedShutdown is 0 and is the default; UnplannedShutdownExternal is 3.
    /// </summary>
    [DataContract]
    public enum MPA_ProductionIntervalType
    {
        [Display(ResourceType = typeof(Strings), Name = "PlannedShutdown")]
        [EnumMember]
        PlannedShutdown = 0,
        [Display(ResourceType = typeof(Strings), Name = "AnnualShutdown")]
        [EnumMember]
        AnnualShutdown = 1,
        [Display(ResourceType = typeof(Strings), Name = "UnplannedShutdown")]
        [EnumMember]
        UnplannedShutdown = 2,
        [Display(ResourceType = typeof(Strings), Name = "UnplannedShutdownExternal")]
        [EnumMember]
        UnplannedShutdownExternal = 3
    }

}
#endregion

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Stored as a short, with every value set explicitly. Internal carries the Auxiliary key, so
    /// its label and its name differ.
    /// </summary>
    [DataContract]
    public enum ProductionVariableType : short
    {
        [Display(ResourceType = typeof(Strings), Name = "Output")]
        [EnumMember]
        Output = 0,
        [Display(ResourceType = typeof(Strings), Name = "Control")]
        [EnumMember]
        Control = 1,
        [Display(ResourceType = typeof(Strings), Name = "Auxiliary")]
        [EnumMember]
        Internal = 2,
        [Display(ResourceType = typeof(Strings), Name = "Consumption")]
        [EnumMember]
        Consumption = 3,
        [Display(ResourceType = typeof(Strings), Name = "Input")]
        [EnumMember]
        Input = 4,
        [Display(ResourceType = typeof(Strings), Name = "Environmental")]
        [EnumMember]
        Environmental = 5
    }
}

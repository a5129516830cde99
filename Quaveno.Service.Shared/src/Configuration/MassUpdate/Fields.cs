using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration.MassUpdate
{
    /// <summary>
    /// Enumerates the Mass Update Fields options
    /// </summary>
    public enum Fields
    {
        /// <summary>
        /// Enabled
        /// </summary>
        [Display(Name = nameof(Strings.Enabled), ResourceType = typeof(Strings))]
        Enabled,

        /// <summary>
        /// Lower Normal Limit
        /// </summary>
        [Display(Name = nameof(Strings.LowerNormalLimit), ResourceType = typeof(Strings))]
        LowerNormalLimit,

        /// <summary>
        /// Upper Normal Limit
        /// </summary>
        [Display(Name = nameof(Strings.UpperNormalLimit), ResourceType = typeof(Strings))]
        UpperNormalLimit,

        /// <summary>
        /// Lower Specification Limit
        /// </summary>
        [Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings))]
        LowerSpecificationLimit,

        /// <summary>
        /// Upper Specification Limit
        /// </summary>
        [Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings))]
        UpperSpecificationLimit,

        /// <summary>
        /// Engineering Low Limit
        /// </summary>
        [Display(Name = nameof(Strings.EngLow), ResourceType = typeof(Strings))]
        EngLow,

        /// <summary>
        /// Engineering High Limit
        /// </summary>
        [Display(Name = nameof(Strings.EngHigh), ResourceType = typeof(Strings))]
        EngHigh,

        /// <summary>
        /// OPC Server Group
        /// </summary>
        [Display(Name = nameof(Strings.Group), ResourceType = typeof(Strings))]
        IdOPCGroup,

        /// <summary>
        /// Data Type
        /// </summary>
        [Display(Name = nameof(Strings.DataType), ResourceType = typeof(Strings))]
        IdDataType,

        /// <summary>
        /// Sub Area
        /// </summary>
        [Display(Name = nameof(Strings.SubArea), ResourceType = typeof(Strings))]
        IdSubArea,

        /// <summary>
        /// Customer Area
        /// </summary>
        [Display(Name = nameof(Strings.CustomerArea), ResourceType = typeof(Strings))]
        IdCustomerArea,

        /// <summary>
        /// Engineering Units
        /// </summary>
        [Display(Name = nameof(Strings.EngUnits), ResourceType = typeof(Strings))]
        EngUnits,

        /// <summary>
        /// OPC Address
        /// </summary>
        [Display(Name = nameof(Strings.OpcAddress), ResourceType = typeof(Strings))]
        OPCAddress,

        /// <summary>
        /// Tag Name
        /// </summary>
        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(Strings))]
        TagName,

        /// <summary>
        /// Dead-band Tag Values
        /// </summary>
        [Display(Name = nameof(Strings.Deadband), ResourceType = typeof(Strings))]
        DeadBandTagValues,

        /// <summary>
        /// Dead Band Historical Short
        /// </summary>
        [Display(Name = nameof(Strings.FifoShortDeadband), ResourceType = typeof(Strings))]
        DeadBandHistShort,

        /// <summary>
        /// Dead Band Historical Medium
        /// </summary>
        [Display(Name = nameof(Strings.FifoMediumDeadband), ResourceType = typeof(Strings))]
        DeadBandHistMedium,

        /// <summary>
        /// Dead Band Historical Long
        /// </summary>
        [Display(Name = nameof(Strings.FifoLongDeadband), ResourceType = typeof(Strings))]
        DeadBandHistLong,

        /// <summary>
        /// Focus Interval Historical Short
        /// </summary>
        [Display(Name = nameof(Strings.FifoShortInterval), ResourceType = typeof(Strings))]
        FifoIntervalHistShort,

        /// <summary>
        /// Focus Interval Historical Medium
        /// </summary>
        [Display(Name = nameof(Strings.FifoMediumInterval), ResourceType = typeof(Strings))]
        FifoIntervalHistMedium,

        /// <summary>
        /// Focus Interval Historical Long
        /// </summary>
        [Display(Name = nameof(Strings.FifoLongInterval), ResourceType = typeof(Strings))]
        FifoIntervalHistLong
    }
}

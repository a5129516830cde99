using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Enumerate the types of Control Status
    /// </summary>
    public enum ControlStatus
    {
        /// <summary>
        /// Out of Service Control Status
        /// </summary>
        [Display(Name = nameof(Strings.OutOfService), ResourceType = typeof(Strings))]
        OutOfService,

        /// <summary>
        /// Manual Control Status
        /// </summary>
        [Display(Name = nameof(Strings.Manual), ResourceType = typeof(Strings))]
        Manual,

        /// <summary>
        /// Automatic Control Status
        /// </summary>
        [Display(Name = nameof(Strings.Automatic), ResourceType = typeof(Strings))]
        Automatic,

        /// <summary>
        /// Cascade Control Status
        /// </summary>
        [Display(Name = nameof(Strings.Cascade), ResourceType = typeof(Strings))]
        Cascade
    }
}

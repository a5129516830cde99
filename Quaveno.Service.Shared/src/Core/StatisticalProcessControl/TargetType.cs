using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum TargetType : byte
    {
        /// <summary>
        /// MSR is zero, so an unset byte field reads as MSR rather than Relative.
        /// </summary>
        [Display(Name = "MSR", ResourceType = typeof(Strings))]
        MSR = 0,

        [Display(Name = "Relative", ResourceType = typeof(Strings))]
        Relative = 1
    }
}

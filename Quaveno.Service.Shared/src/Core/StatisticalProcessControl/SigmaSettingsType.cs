using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum SigmaSettingsType : byte
    {
        /// <summary>
        /// Numbers 0 to 3 are the serialized constants the summary refers to, so renumber only
        /// together with every stored or sent value.
        /// </summary>
        [Display(Name = "StandardTemplate", ResourceType = typeof(Strings))]
        StandardTemplate = 0,

        [Display(Name = "RBMTemplate", ResourceType = typeof(Strings))]
        RBMTemplate = 1,

        [Display(Name = "CostManagementTemplate", ResourceType = typeof(Strings))]
        CostManagementTemplate = 2,

        [Display(Name = "CPAKPITemplate", ResourceType = typeof(Strings))]
        CPAKPITemplate = 3
    }

}

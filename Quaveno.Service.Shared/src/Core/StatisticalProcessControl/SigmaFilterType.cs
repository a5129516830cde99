/*
 * Lists the sigma-filter choices as byte values 0 to 10, each with a localized display name and a
 * Description attribute holding a comma-separated list of limit names. Those names (EngHigh,
 * EngLow, USL, UNL, LSL, LNL) match members of ITagLimit. FilterSigma also appears in some lists.
 * Several members share the same list.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum SigmaFilterType : byte
    {
        /// <summary>
        /// Zero0 and KeepCurrent carry the same six-name list, the only lists with both EngHigh and
        /// EngLow.
        /// </summary>
        [Description("EngHigh,USL,UNL,EngLow,LSL,LNL")]
        [Display(Name = "Zero0", ResourceType = typeof(Strings))]
        Zero0 = 0,

        /// <summary>
        /// Members 1 to 5 share one list that begins with FilterSigma and leaves out EngHigh and
        /// EngLow.
        /// </summary>
        [Description("FilterSigma,USL,UNL,LSL,LNL")]
        [Display(Name = "Sigma2", ResourceType = typeof(Strings))]
        Sigma2 = 1,

        [Description("FilterSigma,USL,UNL,LSL,LNL")]
        [Display(Name = "Sigma2p5", ResourceType = typeof(Strings))]
        Sigma2p5 = 2,

        [Description("FilterSigma,USL,UNL,LSL,LNL")]
        [Display(Name = "Sigma3", ResourceType = typeof(Strings))]
        Sigma3 = 3,

        [Description("FilterSigma,USL,UNL,LSL,LNL")]
        [Display(Name = "Sigma3p5", ResourceType = typeof(Strings))]
        Sigma3p5 = 4,

        [Description("FilterSigma,USL,UNL,LSL,LNL")]
        [Display(Name = "Sigma4", ResourceType = typeof(Strings))]
        Sigma4 = 5,

        [Description("EngHigh,USL,UNL,EngLow,LSL,LNL")]
        [Display(Name = "KeepCurrent", ResourceType = typeof(Strings))]
        KeepCurrent = 6,

        /// <summary>
        /// Members 7 to 10 each list one name: EngHigh for the High members, EngLow for the Low
        /// ones.
        /// </summary>
        [Description("EngHigh")]
        [Display(Name = "RawDataHigh", ResourceType = typeof(Strings))]
        RawDataHigh = 7,

        [Description("EngHigh")]
        [Display(Name = "FilteredDataHigh", ResourceType = typeof(Strings))]
        FilteredDataHigh = 8,

        [Description("EngLow")]
        [Display(Name = "RawDataLow", ResourceType = typeof(Strings))]
        RawDataLow = 9,

        [Description("EngLow")]
        [Display(Name = "FilteredDataLow", ResourceType = typeof(Strings))]
        FilteredDataLow = 10
    }
}

/*
 * Enumerates the supported control system variants with explicit values 0 to 19, grouped by name
 * prefix. Each Display gives a Name but no ResourceType, and without a resource type
 * DataAnnotations returns that Name as the literal text, so the display text is the key string
 * itself, such as "ISA". Values are stored as numbers, so keep existing numbers fixed when adding
 * members.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Enumerates all supported control systems
    /// </summary>
    public enum CPATagControlSystem
    {
        /// <summary>
        /// The first five members, values 0 to 4, share one name prefix and differ only by their
        /// trailing digit, which matches their value.
        /// </summary>
        [Display(Name = nameof(Strings.HoneywellExperionEquation0))]
        HoneywellExperionEquation0 = 0,
        [Display(Name = nameof(Strings.HoneywellExperionEquation1))]
        HoneywellExperionEquation1 = 1,
        [Display(Name = nameof(Strings.HoneywellExperionEquation2))]
        HoneywellExperionEquation2 = 2,
        [Display(Name = nameof(Strings.HoneywellExperionEquation3))]
        HoneywellExperionEquation3 = 3,
        [Display(Name = nameof(Strings.HoneywellExperionEquation4))]
        HoneywellExperionEquation4 = 4,

        /// <summary>
        /// Two variants, 5 and 6, that differ only by a trailing "A".
        /// </summary>
        [Display(Name = nameof(Strings.FoxboroPID))]
        FoxboroPID = 5,
        [Display(Name = nameof(Strings.FoxboroPIDA))]
        FoxboroPIDA = 6,

        /// <summary>
        /// Values 7 to 10 split on two axes: the base or "A" form, and whether the derivative acts
        /// on error or on measurement.
        /// </summary>
        [Display(Name = nameof(Strings.ABBPIDCONDerivError))]
        ABBPIDCONDerivError = 7,
        [Display(Name = nameof(Strings.ABBPIDCONDerivMeas))]
        ABBPIDCONDerivMeas = 8,
        [Display(Name = nameof(Strings.ABBPIDCONADerivError))]
        ABBPIDCONADerivError = 9,
        [Display(Name = nameof(Strings.ABBPIDCONADerivMeas))]
        ABBPIDCONADerivMeas = 10,

        /// <summary>
        /// Values 11 and 12 each stand alone with no siblings in this enum.
        /// </summary>
        [Display(Name = nameof(Strings.METSOPID))]
        METSOPID = 11,

        [Display(Name = nameof(Strings.ISA))]
        ISA = 12,

        /// <summary>
        /// Values 13 to 15 share one prefix.
        /// </summary>
        [Display(Name = nameof(Strings.YokogawaBasic))]
        YokogawaBasic = 13,
        [Display(Name = nameof(Strings.YokogawaPID))]
        YokogawaPID = 14,
        [Display(Name = nameof(Strings.YokogawaIPD))]
        YokogawaIPD = 15,

        /// <summary>
        /// Values 16 and 17 each stand alone.
        /// </summary>
        [Display(Name = nameof(Strings.AllenBradley))]
        AllenBradley = 16,

        [Display(Name = nameof(Strings.SiemensS7400))]
        SiemensS7400 = 17,

        /// <summary>
        /// The last group, 18 and 19; a new member should take 20 so that existing values stay the
        /// same.
        /// </summary>
        [Display(Name = nameof(Strings.BaileyClassical))]
        BaileyClassical = 18,
        [Display(Name = nameof(Strings.BaileyNonInt))]
        BaileyNonInt = 19
    }
}

/*
 * Enumerates controller algorithm variants, 22 members numbered 0 to 21 with no gaps. Each name is
 * a prefix followed by the form of the algorithm. Each Display Name equals its member name, so the
 * display text and ToString give the same string.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Variants sharing a prefix sit together: 0 to 5 are the IntEquation and NonIntEquation forms
    /// A to C, and 8 to 11 are the PIDCON forms with DerivError or DerivMeas.
    /// </summary>
    public enum TagControlSystem
    {
        [Display(Name = "HoneywellIntEquationA")] HoneywellIntEquationA = 0,
        [Display(Name = "HoneywellIntEquationB")] HoneywellIntEquationB = 1,
        [Display(Name = "HoneywellIntEquationC")] HoneywellIntEquationC = 2,
        [Display(Name = "HoneywellNonIntEquationA")] HoneywellNonIntEquationA = 3,
        [Display(Name = "HoneywellNonIntEquationB")] HoneywellNonIntEquationB = 4,
        [Display(Name = "HoneywellNonIntEquationC")] HoneywellNonIntEquationC = 5,
        [Display(Name = "FoxboroPID")] FoxboroPID = 6,
        [Display(Name = "FoxboroPIDA")] FoxboroPIDA = 7,
        [Display(Name = "ABBPIDCONDerivError")] ABBPIDCONDerivError = 8,
        [Display(Name = "ABBPIDCONDerivMeas")] ABBPIDCONDerivMeas = 9,
        [Display(Name = "ABBPIDCONADerivError")] ABBPIDCONADerivError = 10,
        [Display(Name = "ABBPIDCONADerivMeas")] ABBPIDCONADerivMeas = 11,
        [Display(Name = "ValmetDNA")] ValmetDNA = 12,
        [Display(Name = "ISA")] ISA = 13,
        [Display(Name = "YokogawaBasic")] YokogawaBasic = 14,
        [Display(Name = "YokogawaPID")] YokogawaPID = 15,
        [Display(Name = "YokogawaIPD")] YokogawaIPD = 16,
        [Display(Name = "AllenBradley")] AllenBradley = 17,
        [Display(Name = "SiemensS7400")] SiemensS7400 = 18,
        [Display(Name = "BaileyClassical")] BaileyClassical = 19,
        [Display(Name = "BaileyNonInt")] BaileyNonInt = 20,
        [Display(Name = "SiemensPCS7")] SiemensPCS7 = 21
    }
}

/*
 * Carries loop counts and derives a total and three ratios from them on read, with each ratio
 * guarded against a zero denominator.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ControlPerformanceAssessment
{
    /// <summary>
    /// Counts of control loops with percentages derived from them; the derived members ignore
    /// any value set, so they are computed on read and not restored from data.
    /// </summary>
    [DataContract]
    public class KPICountControlLoops
    {
        [DataMember] public String Auto { get; set; }
        [DataMember] public String Ideal { get; set; }
        [DataMember] public String AdvancedProcessControl { get; set; }

        [DataMember] public int TotalRegulatory { get; set; }
        [DataMember] public int NotOperational { get; set; }
        [DataMember] public int TotalAdvanced { get; set; }
        [DataMember] public int Advanced { get; set; }
        [DataMember] public int NumberLoops { get; set; }
        [DataMember] public int Operational { get; set; }
        [DataMember] public int Cascade { get; set; }
        [DataMember] public int APCOperational { get; set; }

        /// <summary>
        /// Advanced loops plus NumberLoops; for example, 5 and 40 give 45.
        /// </summary>
        [DataMember] public int TotalAllLoops { get { return TotalAdvanced + NumberLoops; } private set { } }
        /// <summary>
        /// Returns a fraction, not a value times 100: 30 operational out of 40 loops gives 0.75.
        /// With no loops it returns 0 instead of the NaN the double division would give. The empty
        /// private setter lets DataContractSerializer accept the member.
        /// </summary>
        [DataMember] public double PercentOperational { get { return (NumberLoops > 0) ? (((double) Operational)/((double) NumberLoops)) : 0; } private set { } }
        [DataMember] public double PercentCascade { get { return (NumberLoops > 0) ? (((double)Cascade) / ((double)NumberLoops)) : 0; } private set { } }
        /// <summary>
        /// Divides by TotalAdvanced, not by NumberLoops.
        /// </summary>
        [DataMember] public double PercentAPCOperational { get { return (TotalAdvanced > 0) ? (((double)APCOperational) / ((double)TotalAdvanced)) : 0; } private set { } }
    }
}

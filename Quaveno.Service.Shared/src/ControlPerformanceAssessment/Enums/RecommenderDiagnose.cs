/*
 * Lists the diagnoses a recommender can report, numbered 0 to 6. Each member carries a Diagnose
 * attribute holding a lower-case output key, a group, a diagnosis title, and quick and detailed
 * recommendation texts. The groups used are Interference, Tuning, Measurement and Final Control
 * Element, and several members share a group. Code that reads the attribute can map an output key
 * back to its member and show the texts that belong to it.
 */
using Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Each OutputName string is distinct, so an output key identifies one member.
    /// </summary>
    public enum RecommenderDiagnose
    {
        [Diagnose(OutputName = "spchangesimpacting", Group = "Interference", Diagnose = "SP Changes Impacting Performance", QuickRecommendation = "Opportunity to implement APC or Loop Tuning.",
            DetailedRecommendation = "Discuss with Operator the reason. Might be Opportunity to implement APC.")]
        SPChangesImpactingPerformance = 0,

        [Diagnose(OutputName = "tuningoscillation", Group = "Tuning", Diagnose = "Poor Loop Tuning Performance", QuickRecommendation = "Try to tune a loop to settle the loop PV near SP.",
            DetailedRecommendation = "Loop is facing prejudicial variability affecting the control performance. Try to tune a loop to settle the loop near the SP.")]
        PoorLoopTuningPerformance = 1,

        /// <summary>
        /// The quick and detailed recommendation texts are the same sentence here.
        /// </summary>
        [Diagnose(OutputName = "offsetpv", Group = "Tuning", Diagnose = "Considerable Offset between SP and PV",
            QuickRecommendation = "Tuning a loop by reducing Integral Factor in order to reduce offset.",
            DetailedRecommendation = "Tuning a loop by reducing Integral Factor in order to reduce offset.")]
        OffSetPV = 2,

        /// <summary>
        /// The detailed text puts \r\n between its three sentences, so each step starts a new line
        /// wherever line breaks are honored.
        /// </summary>
        [Diagnose(OutputName = "notinidealmode", Group = "Interference", Diagnose = "Loop Not full time in Ideal Mode", QuickRecommendation = "Discuss with Operator why not expected mode has been used.",
            DetailedRecommendation =
            "First talk to operator and try to manage the loop to be switched to Automatic Mode.\r\n" +
            "If high variability is faced and Process Variable does not settle when switched to Automatic Mode, consider a Loop Tuning.\r\n" +
            "If the behavior is under control when switched to automatic mode time, ask the operator to remain the loop in automatic mode and track the loop performance for over three assessments periods.")]
        NotInIdealMode = 3,

        [Diagnose(OutputName = "noquality", Group = "Measurement", Diagnose = "Low Loop OPC Data Quality", QuickRecommendation = "Check Ralronix Server connectivity with OPC Server.", DetailedRecommendation = "Process Variable, Setpoint, Mode or Control Output is facing low OPC Data Quality. Should be verified connectivity with Ralronix Connector and OPC Source.")]
        NoQuality = 4,

        /// <summary>
        /// Only the first two pieces are separated by \r\n; the last two are joined mid-sentence
        /// with no break.
        /// </summary>
        [Diagnose(OutputName = "opexcessive", Group = "Final Control Element", Diagnose = "Final Control Element is excessively moving", QuickRecommendation = "Check final control element and tune the loop less aggressively.",
            DetailedRecommendation =
            "High valve travels tends to affect controller performance and in this case it is important to check final control element on field and attempt to improve loop tuning less aggressively.\r\n" +
            "High noisy measurements can affect controller output as well and filters on Process Variable might be " +
            "considered.")]
        OpExcessive = 5,

        [Diagnose(OutputName = "opsaturated", Group = "Final Control Element", Diagnose = "Saturated Control Output", QuickRecommendation = "Check final control element sizing.",
            DetailedRecommendation = "Control Output working at limit can be affected by equipment sizing problem. In this case it is required to check the equipment with Maintenance and Engineering Team.")]
        OpSaturated = 6
    }
}

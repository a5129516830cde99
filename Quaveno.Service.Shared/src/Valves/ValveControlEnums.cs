/*
 * Defines valve control enums whose members carry LocalizedDescription attributes, each keyed by
 * the member name and the owning enum type.
 */
using Ralronix.Domain.Common.Attributes;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Implicit values None 0, Low 1, Medium 2, High 3, which match the explicit numbers of
    /// ValveEventCriticality.
    /// </summary>
    public enum VLV_ControlEventsTypeCriticality { [LocalizedDescription("None", typeof(VLV_ControlEventsTypeCriticality))]None, [LocalizedDescription("Low", typeof(VLV_ControlEventsTypeCriticality))]Low, [LocalizedDescription("Medium", typeof(VLV_ControlEventsTypeCriticality))]Medium, [LocalizedDescription("High", typeof(VLV_ControlEventsTypeCriticality))]High }
    /// <summary>
    /// Ok is 1, so Fail becomes 2 and 0 matches no member.
    /// </summary>
    public enum VLV_OnOffEventsGroup { [LocalizedDescription("Ok", typeof(VLV_OnOffEventsGroup))]Ok = 1, [LocalizedDescription("Fail", typeof(VLV_OnOffEventsGroup))]Fail }
    /// <summary>
    /// Starting at 1, the implicit values run OpenningOk 1, ClosingOk 2, ExceededTimeOnOpening 3,
    /// ExceededTimeOnClosing 4, FailureOnOpening 5, FailureOnClosing 6, SensorFailureWhileClosed 7,
    /// SensorFailureWhileOpened 8. Reordering the members changes these numbers.
    /// </summary>
    public enum VLV_OnOffEventsType { [LocalizedDescription("OpenningOk", typeof(VLV_OnOffEventsType))]OpenningOk = 1, [LocalizedDescription("ClosingOk", typeof(VLV_OnOffEventsType))]ClosingOk, [LocalizedDescription("ExceededTimeOnOpening", typeof(VLV_OnOffEventsType))]ExceededTimeOnOpening, [LocalizedDescription("ExceededTimeOnClosing", typeof(VLV_OnOffEventsType))]ExceededTimeOnClosing, [LocalizedDescription("FailureOnOpening", typeof(VLV_OnOffEventsType))]FailureOnOpening, [LocalizedDescription("FailureOnClosing", typeof(VLV_OnOffEventsType))]FailureOnClosing, [LocalizedDescription("SensorFailureWhileClosed", typeof(VLV_OnOffEventsType))]SensorFailureWhileClosed, [LocalizedDescription("SensorFailureWhileOpened", typeof(VLV_OnOffEventsType))]SensorFailureWhileOpened }
}

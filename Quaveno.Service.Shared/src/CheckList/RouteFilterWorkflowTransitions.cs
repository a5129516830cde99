/*
 * Identifies a route, its feedback, an installation local and optionally a checklist item as plain
 * auto-properties with no change notification. A null CheckListItemID is serialized as nil, which
 * stays distinct from 0.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteFilterWorkflowTransitions
    {
        [DataMember(Order = 1)]
        public int RouteID { get; set; }

        [DataMember(Order = 2)]
        public int RouteFeedbackID { get; set; }

        [DataMember(Order = 3)]
        public int InstallationLocalID { get; set; }

        [DataMember(Order = 4)]
        public int? CheckListItemID { get; set; }
    }
}

/*
 * Groups note-suggestion feedback rows under one route, together with notification settings: a
 * prefix, a risk criterion, a type id, optional work center and planning group ids, and an
 * automatic-notes flag.
 */
#region Usings

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class NotificationProcessItem
    {
        [DataMember] public int RouteId { get; set; }
        /// <summary>
        /// Route and Group carry no DataMember, so data-contract serialization drops them and a
        /// deserialized instance has them null.
        /// </summary>
        public string Route { get; set; }
        public string Group { get; set; }
        [DataMember] public ICollection<NoteSuggestionFeedbackDetail> Items { get; set; }
        [DataMember] public string NotificationPrefix { get; set; }
        [DataMember] public double RiskCriteria { get; set; }
        [DataMember] public int NotificationTypeId { get; set; }
        [DataMember] public int? WorkCenterId { get; set; }
        [DataMember] public int? PlanningGroupId { get; set; }
        [DataMember] public bool AutomaticWorkNotesEnabled { get; set; }
    }
}

using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Holds the note-creation rule for one tag, including help text per alarm event type.
    /// </summary>
    public class TagNoteCreationDefinition
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Tag Name
        /// </summary>
        public string TagName { get; set; }
        /// <summary>
        /// Tag Description if assigned
        /// </summary>
        public string TagDescription { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification.
        /// </summary>
        public string RateOfChangeHelp { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification.
        /// </summary>
        public string LowerSpecificationHelp { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification.
        /// </summary>
        public string UpperSpecificationHelp { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification.
        /// </summary>
        public string LowerNormalHelp { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification.
        /// </summary>
        public string UpperNormalHelp { get; set; }
        /// <summary>
        /// Notification Help to embedd in notes. User may not want to know where the notifications came from.  We need to assist with explaining the reason for the notification. 
        /// </summary>
        public string BooleanAlarmHelp { get; set; }

        /// <summary>
        /// Criticality ID
        /// </summary>
        public int CriticalityID { get; set; }
        /// <summary>
        /// Optional groups, if none then groups are supposed to be assigned by drivers.
        /// </summary>
        public IList<int> Groups { get; set; }
        /// <summary>
        /// Optional keywords.
        /// </summary>
        public IList<int> Keywords { get; set; }
        /// <summary>
        /// OPtional kanban lists.
        /// </summary>
        public IList<int> KanbanLists { get; set; }

        /// <summary>
        /// Helper function to help browser controls populate help text
        /// </summary>
        /// <param name="eventsType"></param>
        /// <returns></returns>
        public string GetHelpText(TagEventType eventsType)
        {
            // Starts empty so any event type without a case falls through to the default and
            // returns an empty string.
            string t = "";
            switch (eventsType)
            {
                // Each case reads one help property; adding a TagEventType value needs a case here
                // or it gets no help text.
                case TagEventType.RateOfChange:
                    t =  RateOfChangeHelp;
                    break;
                case TagEventType.BelowLowerSpecificationLimit:
                    t = LowerSpecificationHelp;
                    break;
                case TagEventType.AboveUpperSpecificationLimit:
                    t = UpperSpecificationHelp;
                    break;
                case TagEventType.BelowLowerNormalLimit:
                    t = LowerNormalHelp;
                    break;
                case TagEventType.AboveUpperNormalLimit:
                    t = UpperNormalHelp;
                    break;
                // All three boolean transition types share the single BooleanAlarmHelp text, so
                // one setting covers every edge direction.
                case TagEventType.BooleanAllTransitions:
                    t = BooleanAlarmHelp;
                    break;
                case TagEventType.BooleanOneToZero:
                    t = BooleanAlarmHelp;
                    break;
                case TagEventType.BooleanZeroToOne:
                    t = BooleanAlarmHelp;
                    break;
                

                // Unlisted event types return an empty string rather than null or an exception.
                default:
                    break;
            }

            // Null, empty and whitespace-only help all collapse to string.Empty, so callers never
            // receive null; for example "  " gives "".
            return string.IsNullOrWhiteSpace(t) ? string.Empty : t;
        }
    }
}

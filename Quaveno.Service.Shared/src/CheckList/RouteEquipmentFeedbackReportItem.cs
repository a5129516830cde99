/*
 * Adds to RouteEquipmentFeedback its own ChecklistID, with a separate backing field and separate
 * serialization. It is independent of the inherited ChecklistId, even though the two names differ
 * only in letter case.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteEquipmentFeedbackReportItem : RouteEquipmentFeedback
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mChecklistId;

        [DataMember]
        public int ChecklistID
        {
            get => mChecklistId;
            set
            {
                if (mChecklistId == value)
                    return;
                mChecklistId = value;
                OnPropertyChanged(nameof(ChecklistID));
            }
        }
    }
}

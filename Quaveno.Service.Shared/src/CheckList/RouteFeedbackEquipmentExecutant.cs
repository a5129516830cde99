/*
 * Records one user assigned to a route feedback equipment entry, the item type of that entry's
 * Executants list, and links the two by RouteFeedbackEquipmentID and UserID along with who last
 * edited the link. Setters store a new value and call OnPropertyChanged only when it differs,
 * using plain equality for the integers and ordinal, case-sensitive comparison for the editor's
 * name.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteFeedbackEquipmentExecutant : ItemInfo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_RouteFeedbackEquipmentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_UserID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_EditedByName;

        [DataMember]
        public int RouteFeedbackEquipmentID
        {
            get => m_RouteFeedbackEquipmentID;
            set
            {
                // Assigning the same ID again returns early without notifying, and an ID that is
                // never set stays at the int default of 0.
                if (m_RouteFeedbackEquipmentID == value) return;
                m_RouteFeedbackEquipmentID = value;
                OnPropertyChanged(nameof(RouteFeedbackEquipmentID));
            }
        }

        [DataMember]
        public int UserID
        {
            get => m_UserID;
            set
            {
                if (m_UserID == value) return;
                m_UserID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => m_EditedBy;
            set
            {
                if (m_EditedBy == value) return;
                m_EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get => m_EditedByName;
            set
            {
                if (string.Equals(m_EditedByName, value, StringComparison.Ordinal)) return;
                m_EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
    }
}

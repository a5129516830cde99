/*
 * Holds one equipment entry of a route feedback as a serializable data contract. It carries keys
 * to the feedback, installation local, schedule detail and optional work order, planned and real
 * start and end times, the list of executants, and who edited it. Each property is backed by a
 * private field, and each setter calls OnPropertyChanged with the property's name only when the
 * new value differs from the stored one, so assigning the same value again does nothing. No member
 * sets an Order, so DataContractSerializer writes them alphabetically after the members of the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteFeedbackEquipment : ItemInfo
    {
        /// <summary>
        /// Backing fields are marked DebuggerBrowsable Never so debugger windows show only the
        /// public properties and not every value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_RouteFeedbackID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_InstallationLocalID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_PlannedStartTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_PlannedEndTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_RealStartTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_RealEndTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_ScheduleDetailID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? m_WorkOrderID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<RouteFeedbackEquipmentExecutant> m_Executants;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_EditedByName;

        [DataMember]
        public int RouteFeedbackID
        {
            get => m_RouteFeedbackID;
            set
            {
                if (m_RouteFeedbackID == value) return;
                m_RouteFeedbackID = value;
                OnPropertyChanged(nameof(RouteFeedbackID));
            }
        }

        [DataMember]
        public int InstallationLocalID
        {
            get => m_InstallationLocalID;
            set
            {
                if (m_InstallationLocalID == value) return;
                m_InstallationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        [DataMember]
        public DateTime PlannedStartTimestamp
        {
            get => m_PlannedStartTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different Kind, such as Utc instead of Local, counts as no change and the stored
                // Kind is kept; the same holds for the other three timestamps.
                if (m_PlannedStartTimestamp.Equals(value)) return;
                m_PlannedStartTimestamp = value;
                OnPropertyChanged(nameof(PlannedStartTimestamp));
            }
        }

        [DataMember]
        public DateTime PlannedEndTimestamp
        {
            get => m_PlannedEndTimestamp;
            set
            {
                if (m_PlannedEndTimestamp.Equals(value)) return;
                m_PlannedEndTimestamp = value;
                OnPropertyChanged(nameof(PlannedEndTimestamp));
            }
        }

        [DataMember]
        public DateTime RealStartTimestamp
        {
            get => m_RealStartTimestamp;
            set
            {
                if (m_RealStartTimestamp.Equals(value)) return;
                m_RealStartTimestamp = value;
                OnPropertyChanged(nameof(RealStartTimestamp));
            }
        }

        [DataMember]
        public DateTime RealEndTimestamp
        {
            get => m_RealEndTimestamp;
            set
            {
                if (m_RealEndTimestamp.Equals(value)) return;
                m_RealEndTimestamp = value;
                OnPropertyChanged(nameof(RealEndTimestamp));
            }
        }

        [DataMember]
        public int ScheduleDetailID
        {
            get => m_ScheduleDetailID;
            set
            {
                if (m_ScheduleDetailID == value) return;
                m_ScheduleDetailID = value;
                OnPropertyChanged(nameof(ScheduleDetailID));
            }
        }

        [DataMember]
        public int? WorkOrderID
        {
            get => m_WorkOrderID;
            set
            {
                // Nullable equality treats two nulls as equal and null against any number as
                // different, so clearing an ID from 7 to null notifies, while null to null returns
                // early.
                if (m_WorkOrderID.Equals(value)) return;
                m_WorkOrderID = value;
                OnPropertyChanged(nameof(WorkOrderID));
            }
        }

        [DataMember]
        public IList<RouteFeedbackEquipmentExecutant> Executants
        {
            get => m_Executants;
            set
            {
                // Static object.Equals returns true for the same reference or two nulls and
                // otherwise defers to the list's own Equals. For list types that don't override
                // it, a new list with identical items still counts as a change, while adding or
                // removing items in place never reaches this setter.
                if (Equals(m_Executants, value)) return;
                m_Executants = value;
                OnPropertyChanged(nameof(Executants));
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
                // Ordinal comparison is case-sensitive: changing "abc" to "Abc" notifies, and null
                // and the empty string are treated as different values.
                if (string.Equals(m_EditedByName, value, StringComparison.Ordinal)) return;
                m_EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
    }
}

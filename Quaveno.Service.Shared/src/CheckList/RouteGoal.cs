/*
 * Stores a numeric goal for one route at a given timestamp, together with who edited it, as a
 * serializable data contract. Its members use Order 8 to 12, so they serialize in that sequence
 * after any base-class members. Each setter returns early on an equal value and otherwise stores
 * it and calls OnPropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteGoal : ItemInfo, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int    m_RouteID;

        /// <summary>
        /// The goal starts at 0 until a value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float  m_Goal = 0f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_Timestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int    m_EditedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_EditedByName;

        [DataMember(Order = 8)]
        [Required]
        public int RouteID
        {
            get => m_RouteID;
            set
            {
                if (m_RouteID == value) return;
                m_RouteID = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }

        [DataMember(Order = 9)]
        [Required]
        public float Goal
        {
            get => m_Goal;
            set
            {
                // Float equality is exact: 0f and -0f compare equal, so switching between them is
                // silent, while NaN never equals itself, so assigning NaN over NaN notifies every
                // time.
                if (m_Goal == value) return;
                m_Goal = value;
                OnPropertyChanged(nameof(Goal));
            }
        }

        [DataMember(Order = 10)]
        [Required]
        public DateTime Timestamp
        {
            get => m_Timestamp;
            set
            {
                // Only ticks are compared, so a timestamp that differs only in Kind is ignored and
                // the earlier Kind stays.
                if (m_Timestamp.Equals(value)) return;
                
                m_Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember(Order = 11)]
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

        [DataMember(Order = 12)]
        public string EditedByName
        {
            get => m_EditedByName;
            set
            {
                // The two-argument string.Equals is ordinal and case-sensitive, so it behaves like
                // the StringComparison.Ordinal checks elsewhere; null equals null but not the
                // empty string.
                if (string.Equals(m_EditedByName, value)) return;
                m_EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

    }
}

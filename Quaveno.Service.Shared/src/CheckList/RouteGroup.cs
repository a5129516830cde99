/*
 * Defines a named, described route group with an integer ID, a float goal and edit metadata:
 * editor ID, editor name and timestamp. It is built on DataValidatingModel, and the validation
 * rules are declared as DataAnnotations attributes on Name and Description. Members serialize in
 * Order 1 to 7. Every setter follows the same sequence: an equality check that returns early, then
 * the store, then OnPropertyChanged with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteGroup : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, IDescribedItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int    m_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_Description;

        /// <summary>
        /// The group goal defaults to 0 and, unlike Name and Description, carries no required or
        /// range rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float  m_Goal = 0f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int    m_EditedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_EditedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_EditedTimestamp;


        [DataMember(Order = 1)]
        public int ID
        {
            get => m_ID;
            set
            {
                if (m_ID == value) return;
                m_ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names, and
        /// MaxLength(50) rejects 51 or more characters. These rules act only when DataAnnotations
        /// validation runs; the setter itself stores any string.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get => m_Name;
            set
            {
                // Ordinal comparison means a case-only rename such as "north" to "North" is a real
                // change and notifies.
                if (string.Equals(m_Name, value, StringComparison.Ordinal)) return;
                m_Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Description carries the same rules as Name: it must be present and not blank, and it may
        /// have at most 50 characters.
        /// </summary>
        [DataMember(Order = 3)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Description
        {
            get => m_Description;
            set
            {
                if (string.Equals(m_Description, value, StringComparison.Ordinal)) return;
                m_Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember(Order = 4)]
        public float Goal
        {
            get => m_Goal;
            set
            {
                // Exact float comparison: reassigning 2.5f is silent, but NaN never equals itself
                // and always notifies.
                if (m_Goal == value) return;
                m_Goal = value;
                OnPropertyChanged(nameof(Goal));
            }
        }

        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get => m_EditedTimestamp;
            set
            {
                // A new value that differs only in DateTimeKind compares equal here and is
                // dropped, so the earlier Kind is kept.
                if (m_EditedTimestamp.Equals(value)) return;
                m_EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

/*
 * Holds one named folder entry with an optional parent ID and the last editor and edit time,
 * marked for data-contract serialization. Setters return early when the new value equals the
 * stored one, so OnPropertyChanged fires only on actual changes. Names are compared ordinally, the
 * parent ID by lifted nullable equality and the timestamp by ticks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.WebBrowser
{
    [DataContract]
    public class Folder : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_name;
        /// <summary>
        /// Null means no parent value; the ParentId setter treats null to null as no change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? m_parentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_editedTimestamp;

        [DataMember(Order = 1)]
        public int ID
        {
            get => m_Id;

            set
            {
                if (m_Id == value)
                {
                    return;
                }

                m_Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required with default settings rejects null, empty or whitespace-only names, and
        /// MaxLength allows at most 50 characters.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get => m_name;

            set
            {
                if (string.Equals(m_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 2)]
        public int? ParentId
        {
            get => m_parentId;

            set
            {
                // Compares through the getter, which returns m_parentId; for example 3 to null is
                // unequal and notifies, null to null returns.
                if (ParentId == value)
                {
                    return;
                }

                m_parentId = value;
                OnPropertyChanged(nameof(ParentId));
            }
        }

        [DataMember(Order = 6)]
        public int EditedBy
        {
            get => m_editedBy;

            set
            {
                if (m_editedBy == value)
                {
                    return;
                }

                m_editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// With MaxLength but no Required, a null editor name passes validation; only a non-null
        /// name over 50 characters fails.
        /// </summary>
        [DataMember(Order = 7)]
        [MaxLength(50)]
        public string EditedByName
        {
            get => m_editedByName;

            set
            {
                if (string.Equals( m_editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 8)]
        public DateTime EditedTimestamp
        {
            get => m_editedTimestamp;

            set
            {
                // DateTime.Equals looks only at ticks, so a change of Kind alone raises no
                // notification.
                if (DateTime.Equals(m_editedTimestamp, value))
                {
                    return;
                }

                m_editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

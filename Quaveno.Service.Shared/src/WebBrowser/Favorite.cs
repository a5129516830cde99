/*
 * Holds one saved web entry with a name, an address, an optional folder link, and the last editor
 * and edit time, marked for data-contract serialization. Each setter compares the incoming value
 * with the stored field and returns early on a match, so OnPropertyChanged fires only when a value
 * really changes. Strings are compared ordinally, nullable IDs by lifted equality and timestamps
 * by ticks. DataMember Order fixes where each member sits in the serialized contract.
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
    public class Favorite : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_address;
        /// <summary>
        /// Null stands for no folder value; the FolderId setter treats null to null as no change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? m_folderId;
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
                // Returning here skips OnPropertyChanged, so assigning the same ID again notifies
                // no listener.
                if (m_Id == value)
                {
                    return;
                }

                m_Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required with default settings rejects null, empty and whitespace-only names under
        /// DataAnnotations validation, and MaxLength caps the name at 50 characters.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get => m_name;

            set
            {
                // Ordinal comparison is case-sensitive: changing "Home" to "home" counts as a
                // change and raises the notification.
                if (string.Equals(m_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Address must be present and may hold up to 250 characters, five times the limit on Name.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        [MaxLength(250)]
        public string Address
        {
            get => m_address;

            set
            {
                if (string.Equals(m_address, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        [DataMember(Order = 4)]
        public int? FolderId
        {
            get => m_folderId;

            set
            {
                // Lifted nullable equality: null against null is equal and returns, while null to
                // 0 is unequal and notifies.
                if (FolderId == value)
                {
                    return;
                }

                m_folderId = value;
                OnPropertyChanged(nameof(FolderId));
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

        [DataMember(Order = 7)]
        [MaxLength(50)]
        public string EditedByName
        {
            get => m_editedByName;

            set
            {
                // Both null counts as equal here, so clearing an already null name raises nothing.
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
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind, such as Utc instead of Local, is treated as unchanged.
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

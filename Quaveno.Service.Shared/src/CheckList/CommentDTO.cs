/*
 * Carries a comment in transfer form, with a short status code and a timestamp, as a data contract
 * whose setters store a value and raise a notification through the inherited OnPropertyChanged
 * only when it differs from the current one. Content is marked required with empty strings
 * disallowed, so a validator running over the object rejects null or empty text. ToString renders
 * ID, Content, Status and Timestamp on one line.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using System.ComponentModel;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CommentDTO : DataValidatingModel, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? subjectID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string content;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private short status;

        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a new value that differs just in Kind
                // does not replace the stored one.
                if (Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        [DataMember(Order = 3)]
        public int? SubjectID
        {
            get => subjectID;
            set
            {
                if (subjectID == value) return;
                subjectID = value;
                OnPropertyChanged("SubjectID");
            }
        }

        [DataMember(Order = 4)]
        [Required(AllowEmptyStrings = false)]
        public string Content
        {
            get => content;
            set
            {
                if (Equals(content, value)) return;
                content = value;
                OnPropertyChanged("Content");
            }
        }

        [DataMember(Order = 5)]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 6)]
        public short Status
        {
            get => status;
            set
            {
                if (status == value) return;
                status = value;
                OnPropertyChanged("Status");
            }
        }


        /// <summary>
        /// Doubled braces in the interpolated string become literal braces. For ID 5, Content ok
        /// and Status 1, it yields {ID: 5, Content: 'ok', Status: 1, Timestamp: '…'}, with the
        /// timestamp in the current culture's format and a null Content shown as empty quotes.
        /// </summary>
        public override string ToString()
        {
            return $"{{ID: {ID}, Content: '{Content}', Status: {Status}, Timestamp: '{Timestamp}'}}";
        }
    }
}

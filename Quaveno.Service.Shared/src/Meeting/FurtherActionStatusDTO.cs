/*
 * Records one status entry for a further action, with a status value, comments, an archived flag
 * and edit details, as a serializable data contract. Each setter returns early on a value equal to
 * the stored one, and otherwise stores it and passes the property name to OnPropertyChanged from
 * DataValidatingModel. DataContractSerializer sets the DataMember properties through these
 * setters, and only Comments carries a validation attribute.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    [DataContract]
    public class FurtherActionStatusDTO : DataValidatingModel
    {
        private int m_id;
        [DataMember, Display(AutoGenerateField = false)]
        public int ID
        {
            get => m_id;
            set {
                if (m_id == value)
                    return;

                m_id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private int m_idFurtherAction;
        /// <summary>
        /// The further-action link is a plain int, so an unset link reads as 0, while IdMeeting
        /// below is nullable and reads as null.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.FurtherAction), ResourceType = typeof(Strings))]
        public int IdFurtherAction
        {
            get => m_idFurtherAction;
            set
            {
                if (m_idFurtherAction == value)
                    return;

                m_idFurtherAction = value;
                OnPropertyChanged(nameof(IdFurtherAction));
            }
        }

        private int? m_idMeeting;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public int? IdMeeting
        {
            get => m_idMeeting;
            set
            {
                if (IdMeeting == value)
                    return;

                m_idMeeting = value;
                OnPropertyChanged(nameof(IdMeeting));
            }
        }

        private EnumFurtherActionStatus m_status;
        /// <summary>
        /// The setter performs no range check, so any value of the enum's underlying type is
        /// stored, including one with no named member. The default is the enum's zero value, and
        /// assigning it to a new object raises nothing.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
        public EnumFurtherActionStatus Status
        {
            get => m_status;
            set
            {
                if (m_status == value)
                    return;

                m_status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        private string m_comments;
        /// <summary>
        /// MaxLength(2000) rejects 2001 characters or more when the object is validated against its
        /// attributes, and treats null as valid.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.Comments), ResourceType = typeof(Strings)), MaxLength(2000)]
        public string Comments
        {
            get => m_comments;
            set
            {
                if (m_comments == value)
                    return;

                m_comments = value;
                OnPropertyChanged(nameof(Comments));
            }
        }

        private bool m_isArchived;
        [DataMember, Display(Name = nameof(Strings.Archived), ResourceType = typeof(Strings))]
        public bool IsArchived
        {
            get => m_isArchived;
            set
            {
                if (m_isArchived == value)
                    return;

                m_isArchived = value;
                OnPropertyChanged(nameof(IsArchived));
            }
        }

        private int m_editedBy;
        /// <summary>
        /// The editor id is non-nullable, so 0 stands for unset. Only EditedByName is shown in
        /// generated fields.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => m_editedBy;
            set
            {
                if (m_editedBy == value)
                    return;

                m_editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        private string m_editedByName;
        [DataMember, Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => m_editedByName;
            set
            {
                if (m_editedByName == value)
                    return;

                m_editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        private DateTime m_editedTimestamp;
        [DataMember, Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => m_editedTimestamp;
            set
            {
                // Ticks are compared and Kind is ignored. Because the field starts at
                // DateTime.MinValue, assigning MinValue to a new object does not notify.
                if (DateTime.Equals(m_editedTimestamp, value))
                    return;

                m_editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

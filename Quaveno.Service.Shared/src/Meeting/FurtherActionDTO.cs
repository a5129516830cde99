/*
 * Carries one further-action record as a data contract: ids, a required description, an optional
 * deadline, a priority, a comment, an archived flag, three responsible lists and the last edit
 * details. Every property pairs a private field with a setter that returns early when the new
 * value equals the stored one, and otherwise stores it and passes the property's name to
 * OnPropertyChanged. DataMember sits on the properties, not the fields, so DataContractSerializer
 * fills the object through these setters, and any deserialized value that differs from the field's
 * default reaches OnPropertyChanged.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    [DataContract]
    public class FurtherActionDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        private int m_id;
        /// <summary>
        /// AutoGenerateField = false keeps ID out of generated fields, and with no Name it has no
        /// resource label.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false)]
        public int ID
        {
            get => m_id;
            set
            {
                if (m_id == value)
                    return;

                m_id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private int? m_idAgenda;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Agenda), ResourceType = typeof(Strings))]
        public int? IdAgenda
        {
            get => m_idAgenda;
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and
                // returns, while null against 5 is a change. The getter returns m_idAgenda, so
                // this behaves like the field comparisons elsewhere.
                if (IdAgenda == value)
                    return;

                m_idAgenda = value;
                OnPropertyChanged(nameof(IdAgenda));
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

        private string m_description;
        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, "" and whitespace-only text, and
        /// MaxLength(200) rejects 201 characters or more. These limits apply only when the object
        /// is validated against its attributes, because the setter stores any string.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings)), MaxLength(200)]
        public string Description
        {
            get => m_description;
            set
            {
                // String == compares content ordinally, so a new instance with the same characters
                // skips notification, while a change from "Draft" to "draft" counts as a change.
                if (m_description == value)
                    return;

                m_description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private int m_idAgendaComment;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public int IdAgendaComment
        {
            // Unlike IdAgenda and IdMeeting, this id is a plain int, so an unset value reads as 0
            // and assigning 0 to a new object does not notify.
            get => m_idAgendaComment;
            set
            {
                if (m_idAgendaComment == value)
                    return;

                m_idAgendaComment = value;
                OnPropertyChanged(nameof(IdAgendaComment));
            }
        }
        private DateTime? m_deadline;
        [DataMember, Display(Name = nameof(Strings.Deadline), ResourceType = typeof(Strings))]
        public DateTime? Deadline
        {
            get => m_deadline;
            set
            {
                // DateTime? equality compares ticks and ignores Kind, so a UTC and a local value
                // with the same ticks are equal here and nothing is raised.
                if (Deadline == value)
                    return;

                m_deadline = value;
                OnPropertyChanged(nameof(Deadline));
            }
        }

        private int m_priority;
        /// <summary>
        /// No range attribute is set, so any int, including negatives, is accepted; the default is
        /// 0.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.Priority), ResourceType = typeof(Strings))]
        public int Priority
        {
            get => m_priority;
            set
            {
                if (m_priority == value)
                    return;

                m_priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }

        private string m_comment;
        /// <summary>
        /// MaxLength treats null as valid, and there is no Required attribute, so a missing or
        /// empty comment passes.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.Comments), ResourceType = typeof(Strings)), MaxLength(2000)]
        public string Comment
        {
            get => m_comment;
            set
            {
                if (m_comment == value)
                    return;

                m_comment = value;
                OnPropertyChanged(nameof(Comment));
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

        private IList<ResponsibleDTO> m_responsibles;
        [DataMember]
        public IList<ResponsibleDTO> Responsibles
        {
            get => m_responsibles;
            set
            {
                // Static Equals returns true for the same reference and otherwise calls the list's
                // own Equals. With List<T>, which does not override it, a new list holding the
                // same items is a change. Adding to or removing from the current list in place
                // never reaches this setter, so nothing is raised.
                if (Equals(Responsibles, value))
                    return;

                m_responsibles = value;
                OnPropertyChanged(nameof(Responsibles));
            }
        }

        private IList<ResponsibleDTO> m_responsiblesToUpsert;
        [DataMember]
        public IList<ResponsibleDTO> ResponsiblesToUpsert
        {
            get => m_responsiblesToUpsert;
            set
            {
                if (Equals(ResponsiblesToUpsert, value))
                    return;

                m_responsiblesToUpsert = value;
                OnPropertyChanged(nameof(ResponsiblesToUpsert));
            }
        }

        /// <summary>
        /// Holds int values rather than ResponsibleDTO objects. The class creates none of the three
        /// lists, so each stays null until it is assigned or deserialized.
        /// </summary>
        private IList<int> m_responsiblesToDelete;
        [DataMember]
        public IList<int> ResponsiblesToDelete
        {
            get => m_responsiblesToDelete;
            set
            {
                if (Equals(ResponsiblesToDelete, value))
                    return;

                m_responsiblesToDelete = value;
                OnPropertyChanged(nameof(ResponsiblesToDelete));
            }
        }

        private int? m_editedBy;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int? EditedBy
        {
            get => m_editedBy;
            set
            {
                if (EditedBy == value)
                    return;

                m_editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        private string m_editedByName;
        /// <summary>
        /// Shares the EditedBy label, but only this member appears in generated fields, because
        /// EditedBy sets AutoGenerateField = false.
        /// </summary>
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
                // The field starts at DateTime.MinValue, so assigning MinValue to a new object
                // returns here without notifying. Kind is ignored, as it is for Deadline.
                if (DateTime.Equals(m_editedTimestamp, value))
                    return;

                m_editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

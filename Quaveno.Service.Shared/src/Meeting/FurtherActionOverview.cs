/*
 * Flattens a further action's context into one serializable row. The meeting, section, agenda item
 * and agenda type each appear as a number plus a text value, followed by a description, edit
 * details and a day count. Unlike FurtherActionDTO, it declares no ID, implements no IEntity
 * interface and has no Required or MaxLength attributes. Every setter returns early on a value
 * equal to the stored one, and otherwise stores it and passes the property name to
 * OnPropertyChanged; DataContractSerializer fills the row through these same setters.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    [DataContract]
    public class FurtherActionOverview : DataValidatingModel
    {
        private int? m_meetingID;
        /// <summary>
        /// The id is hidden from generated fields, while the Meeting text below, under the same
        /// label, is shown.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public int? MeetingID
        {
            get => m_meetingID;
            set
            {
                if (MeetingID == value)
                    return;

                m_meetingID = value;
                OnPropertyChanged(nameof(MeetingID));
            }
        }

        private string m_meeting;
        [DataMember, Display(Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string Meeting
        {
            get => m_meeting;
            set
            {
                if (m_meeting == value)
                    return;

                m_meeting = value;
                OnPropertyChanged(nameof(Meeting));
            }
        }

        private int? m_sectionID;
        /// <summary>
        /// Both SectionID and Section hide from generated fields, so neither appears in an
        /// automatically built view.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Section), ResourceType = typeof(Strings))]
        public int? SectionID
        {
            get => m_sectionID;
            set
            {
                if (SectionID == value)
                    return;

                m_sectionID = value;
                OnPropertyChanged(nameof(SectionID));
            }
        }

        private string m_section;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.Section), ResourceType = typeof(Strings))]
        public string Section
        {
            get => m_section;
            set
            {
                if (m_section == value)
                    return;

                m_section = value;
                OnPropertyChanged(nameof(Section));
            }
        }

        private string m_agendaItemName;
        /// <summary>
        /// The name and the number of the agenda item share one label and are both hidden, which
        /// leaves AgendaType as the only agenda column shown.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.AgendaItem), ResourceType = typeof(Strings))]
        public string AgendaItemName
        {
            get => m_agendaItemName;
            set
            {
                if (m_agendaItemName == value)
                    return;

                m_agendaItemName = value;
                OnPropertyChanged(nameof(AgendaItemName));
            }
        }

        private int m_agendaItem;
        /// <summary>
        /// A plain int, so an unset item reads as 0, unlike the nullable ids around it.
        /// </summary>
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.AgendaItem), ResourceType = typeof(Strings))]
        public int AgendaItem
        {
            get => m_agendaItem;
            set
            {
                if (m_agendaItem == value)
                    return;

                m_agendaItem = value;
                OnPropertyChanged(nameof(AgendaItem));
            }
        }

        private int? m_agendaTypeID;
        [DataMember, Display(AutoGenerateField = false, Name = nameof(Strings.AgendaType), ResourceType = typeof(Strings))]
        public int? AgendaTypeID
        {
            get => m_agendaTypeID;
            set
            {
                if (AgendaTypeID == value)
                    return;

                m_agendaTypeID = value;
                OnPropertyChanged(nameof(AgendaTypeID));
            }
        }

        private string m_agendaType;
        /// <summary>
        /// Shown under the AgendaType label, while its id above stays hidden.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.AgendaType), ResourceType = typeof(Strings))]
        public string AgendaType
        {
            get => m_agendaType;
            set
            {
                if (m_agendaType == value)
                    return;

                m_agendaType = value;
                OnPropertyChanged(nameof(AgendaType));
            }
        }

        private string m_desc;
        /// <summary>
        /// Unlike the DTO's Description, it has no Required or MaxLength attribute, so null, empty
        /// or longer text is all accepted.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => m_desc;
            set
            {
                if (m_desc == value)
                    return;

                m_desc = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private int m_editedBy;
        /// <summary>
        /// Non-nullable here, so a missing editor reads as 0, whereas FurtherActionDTO.EditedBy
        /// would be null.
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
                // DateTime.Equals compares ticks and ignores Kind. The field starts at
                // DateTime.MinValue, so assigning MinValue to a new row raises nothing.
                if (DateTime.Equals(m_editedTimestamp, value))
                    return;

                m_editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        private int? m_daysLeft;
        /// <summary>
        /// Stored exactly as assigned; nothing in this class computes it. Null means no value, and
        /// null to null returns early.
        /// </summary>
        [DataMember, Display(Name = nameof(Strings.DaysLeft), ResourceType = typeof(Strings))]
        public int? DaysLeft
        {
            get => m_daysLeft;
            set
            {
                if (DaysLeft == value)
                    return;

                m_daysLeft = value;
                OnPropertyChanged(nameof(DaysLeft));
            }
        }
    }
}

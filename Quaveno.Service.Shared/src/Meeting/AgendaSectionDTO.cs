/*
 * Describes one section of a meeting's agenda as a node in a tree: its ID, MeetingID, Order, a
 * required name, editor details and archive state, plus nested child sections, the agenda items it
 * contains and a separate list of agenda items to archive. As in the overview item, each setter
 * returns early when the value is unchanged, and otherwise it stores the value and calls
 * OnPropertyChanged. The hierarchy can be expressed both by the SuperiorSectionID reference and by
 * nesting in SectionItems.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Represents an agenda section item.
    /// </summary>
    [DataContract]
    public class AgendaSectionDTO : DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        private int id;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get => id;

            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private int meetingID;
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
        public int MeetingID
        {
            get => meetingID;

            set
            {
                if (meetingID == value) return;
                meetingID = value;
                OnPropertyChanged(nameof(MeetingID));
            }
        }

        /// <summary>
        /// Nothing here enforces a range or uniqueness, so two sections may carry the same Order.
        /// </summary>
        private int order;
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Order", ResourceType = typeof(GalraTec.Strings))]
        public int Order
        {
            get => order;

            set
            {
                if (order == value) return;
                order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        private string name;
        /// <summary>
        /// Required rejects null, empty and whitespace-only names by default, and MaxLength(100)
        /// rejects a 101-character name; the setter itself accepts any value, so these rules take
        /// effect only when validation runs.
        /// </summary>
        [DataMember]
        [Required()]
        [MaxLength(100)]
        [Display(Name = "Section", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => name;

            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private int editedBy;
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get => editedBy;

            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        private string editedByName;
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get => editedByName;

            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        private DateTime editedTimestamp;
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;

            set
            {
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// SuperiorSectionID is a nullable parent reference, so a section may have no parent; it
        /// has no Display attribute, unlike the hidden ID fields.
        /// </summary>
        private Nullable<int> superiorSectionID;
        [DataMember]
        public Nullable<int> SuperiorSectionID
        {
            get => superiorSectionID;

            set
            {
                if (Nullable.Equals(SuperiorSectionID, value)) return;
                superiorSectionID = value;
                OnPropertyChanged(nameof(SuperiorSectionID));
            }
        }

        private bool isArchived;
        [DataMember]
        public bool IsArchived
        {
            get => isArchived;

            set
            {
                if (isArchived == value) return;
                isArchived = value;
                OnPropertyChanged(nameof(IsArchived));
            }
        }

        /// <summary>
        /// IsExpanded is serialized with the data but hidden from generated views, so the expanded
        /// or collapsed state travels with the object.
        /// </summary>
        private bool isExpanded;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public bool IsExpanded
        {
            get => isExpanded;

            set
            {
                if (isExpanded == value) return;
                isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>
        /// SectionItems nests the same type, so sections form a tree of any depth; nothing in this
        /// class checks that a child's SuperiorSectionID matches this ID or that the tree has no
        /// cycles.
        /// </summary>
        private IList<AgendaSectionDTO> sectionItems;
        [DataMember]
        public IList<AgendaSectionDTO> SectionItems
        {
            get => sectionItems;

            set
            {
                // As with the other lists, equality is by reference for list types that don't
                // override Equals, so changes inside the current list raise no notification.
                if (object.Equals(SectionItems, value)) return;
                sectionItems = value;
                OnPropertyChanged(nameof(SectionItems));
            }
        }

        /// <summary>
        /// AgendaItems holds this section's agenda items and is the only list marked with
        /// ValidateProperty.
        /// </summary>
        private IList<AgendaItemDTO> agendaItems;
        [DataMember]
        [ValidateProperty]
        public IList<AgendaItemDTO> AgendaItems
        {
            get => agendaItems;

            set
            {
                if (object.Equals(AgendaItems, value)) return;
                agendaItems = value;
                OnPropertyChanged(nameof(AgendaItems));
            }
        }

        /// <summary>
        /// AgendasToArchive is separate from AgendaItems, so an entry may appear in one, both or
        /// neither, and this class never moves entries between the two lists.
        /// </summary>
        private IList<AgendaItemDTO> agendasToArchive;
        [DataMember]
        public IList<AgendaItemDTO> AgendasToArchive
        {
            get => agendasToArchive;

            set
            {
                if (object.Equals(AgendasToArchive, value)) return;
                agendasToArchive = value;
                OnPropertyChanged(nameof(AgendasToArchive));
            }
        }
    }
}

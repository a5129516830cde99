/*
 * Holds one agenda entry as a flat record for display, pairing IDs with ready-made text for its
 * meeting, section, type, leader, five dimensions and last editor, plus the edit time, an age in
 * days and a list of hashtags. Every setter follows the same pattern: it compares the new value
 * with the stored one and returns early when they are equal, and otherwise it stores the value and
 * calls OnPropertyChanged with the property's name, so listeners hear only of real changes.
 * Display attributes hide most ID columns from generated views and take localized captions from
 * GalraTec.Strings, while DataMember marks what is serialized. Keywords is the only computed
 * member and is rebuilt from Hashtags on every read.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Represents an item containing additional information, additional to that available in
    /// the <see cref="AgendaItemDTO"/> class.
    /// </summary>
    [DataContract]
    public class AgendaOverviewItem : DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        private int id;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int ID
        {
            get => id;

            set
            {
                // The equality guard means assigning the current value again raises no
                // notification, so setting ID to 5 twice notifies only the first time.
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string name;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "AgendaItem", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => name;

            set
            {
                // Ordinal comparison is exact and case-sensitive, so "Item" and "item" count as
                // different and trigger a notification, and null and an empty string are also
                // treated as different values.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// AgendaItem shares the "AgendaItem" caption key with Name but is hidden from generated
        /// views, so only the text in Name appears under that caption.
        /// </summary>
        private int agendaItem;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "AgendaItem", ResourceType = typeof(GalraTec.Strings))]
        public int AgendaItem
        {
            get => agendaItem;

            set
            {
                if (agendaItem == value) return;
                agendaItem = value;
                OnPropertyChanged(nameof(AgendaItem));
            }
        }

        /// <summary>
        /// Each hidden integer ID below is paired with a visible text property that uses the same
        /// caption key, such as MeetingID with Meeting, so a generated view shows the readable text
        /// while the ID is still serialized.
        /// </summary>
        private int meetingID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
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

        private string meeting;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
        public string Meeting
        {
            get => meeting;

            set
            {
                if (string.Equals(meeting, value, StringComparison.Ordinal)) return;
                meeting = value;
                OnPropertyChanged(nameof(Meeting));
            }
        }

        /// <summary>
        /// Section, type and dimension IDs are nullable, so an item may have none of them, while
        /// the meeting, leader and editor IDs are plain ints that default to 0 when unset.
        /// </summary>
        private Nullable<int> sectionID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Section", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> SectionID
        {
            get => sectionID;

            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a value as different,
                // so clearing an already-null SectionID raises nothing, while changing it from
                // null to 3 notifies; the guard reads through the getter, which returns the same
                // field.
                if (Nullable.Equals(SectionID, value)) return;
                sectionID = value;
                OnPropertyChanged(nameof(SectionID));
            }
        }

        private string section;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Section", ResourceType = typeof(GalraTec.Strings))]
        public string Section
        {
            get => section;

            set
            {
                if (string.Equals(section, value, StringComparison.Ordinal)) return;
                section = value;
                OnPropertyChanged(nameof(Section));
            }
        }

        private Nullable<int> agendaTypeID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "AgendaType", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> AgendaTypeID
        {
            get => agendaTypeID;

            set
            {
                if (Nullable.Equals(AgendaTypeID, value)) return;
                agendaTypeID = value;
                OnPropertyChanged(nameof(AgendaTypeID));
            }
        }

        private string agendaType;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "AgendaType", ResourceType = typeof(GalraTec.Strings))]
        public string AgendaType
        {
            get => agendaType;

            set
            {
                if (string.Equals(agendaType, value, StringComparison.Ordinal)) return;
                agendaType = value;
                OnPropertyChanged(nameof(AgendaType));
            }
        }

        /// <summary>
        /// AgendaLeaderID and AgendaLeaderName both use the "Leader" caption, and only the name
        /// column is generated.
        /// </summary>
        private int agendaLeaderID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Leader", ResourceType = typeof(GalraTec.Strings))]
        public int AgendaLeaderID
        {
            get => agendaLeaderID;

            set
            {
                if (agendaLeaderID == value) return;
                agendaLeaderID = value;
                OnPropertyChanged(nameof(AgendaLeaderID));
            }
        }

        private string agendaLeaderName;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Leader", ResourceType = typeof(GalraTec.Strings))]
        public string AgendaLeaderName
        {
            get => agendaLeaderName;

            set
            {
                if (string.Equals(agendaLeaderName, value, StringComparison.Ordinal)) return;
                agendaLeaderName = value;
                OnPropertyChanged(nameof(AgendaLeaderName));
            }
        }

        /// <summary>
        /// The five dimension pairs follow the same hidden-ID, visible-text layout, and each pair
        /// uses its own caption key, Dimension1 through Dimension5.
        /// </summary>
        private Nullable<int> dimension1ID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension1ID
        {
            get => dimension1ID;

            set
            {
                if (Nullable.Equals(Dimension1ID, value)) return;
                dimension1ID = value;
                OnPropertyChanged(nameof(Dimension1ID));
            }
        }

        private string dimension1;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension1
        {
            get => dimension1;

            set
            {
                if (string.Equals(dimension1, value, StringComparison.Ordinal)) return;
                dimension1 = value;
                OnPropertyChanged(nameof(Dimension1));
            }
        }

        private Nullable<int> dimension2ID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension2ID
        {
            get => dimension2ID;

            set
            {
                if (Nullable.Equals(Dimension2ID, value)) return;
                dimension2ID = value;
                OnPropertyChanged(nameof(Dimension2ID));
            }
        }

        private string dimension2;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension2
        {
            get => dimension2;

            set
            {
                if (string.Equals(dimension2, value, StringComparison.Ordinal)) return;
                dimension2 = value;
                OnPropertyChanged(nameof(Dimension2));
            }
        }

        private Nullable<int> dimension3ID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension3ID
        {
            get => dimension3ID;

            set
            {
                if (Nullable.Equals(Dimension3ID, value)) return;
                dimension3ID = value;
                OnPropertyChanged(nameof(Dimension3ID));
            }
        }

        private string dimension3;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension3
        {
            get => dimension3;

            set
            {
                if (string.Equals(dimension3, value, StringComparison.Ordinal)) return;
                dimension3 = value;
                OnPropertyChanged(nameof(Dimension3));
            }
        }

        private Nullable<int> dimension4ID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension4ID
        {
            get => dimension4ID;

            set
            {
                if (Nullable.Equals(Dimension4ID, value)) return;
                dimension4ID = value;
                OnPropertyChanged(nameof(Dimension4ID));
            }
        }

        private string dimension4;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension4
        {
            get => dimension4;

            set
            {
                if (string.Equals(dimension4, value, StringComparison.Ordinal)) return;
                dimension4 = value;
                OnPropertyChanged(nameof(Dimension4));
            }
        }

        private Nullable<int> dimension5ID;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension5ID
        {
            get => dimension5ID;

            set
            {
                if (Nullable.Equals(Dimension5ID, value)) return;
                dimension5ID = value;
                OnPropertyChanged(nameof(Dimension5ID));
            }
        }

        private string dimension5;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension5
        {
            get => dimension5;

            set
            {
                if (string.Equals(dimension5, value, StringComparison.Ordinal)) return;
                dimension5 = value;
                OnPropertyChanged(nameof(Dimension5));
            }
        }

        /// <summary>
        /// EditedBy holds the editor's numeric ID and is hidden, while EditedByName and
        /// EditedTimestamp are the visible parts of the edit information.
        /// </summary>
        private int editedBy;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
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
        [System.ComponentModel.DataAnnotations.Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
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
        [System.ComponentModel.DataAnnotations.Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;

            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different DateTimeKind counts as unchanged, and the old Kind is
                // kept.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// DaysAgo is stored exactly as given and is not derived from EditedTimestamp in this
        /// class, so nothing here keeps the two values consistent.
        /// </summary>
        private Nullable<int> daysAgo;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "DaysAgo", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> DaysAgo
        {
            get => daysAgo;

            set
            {
                if (Nullable.Equals(DaysAgo, value)) return;
                daysAgo = value;
                OnPropertyChanged(nameof(DaysAgo));
            }
        }

        /// <summary>
        /// Each KeywordDTO in Hashtags supplies its KeywordName to the Keywords text.
        /// </summary>
        private IList<KeywordDTO> hashtags;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "Hashtags", ResourceType = typeof(GalraTec.Strings))]
        public IList<KeywordDTO> Hashtags
        {
            get => hashtags;

            set
            {
                // object.Equals compares by reference for list types that don't override Equals,
                // so assigning a new list with the same entries still notifies, while adding to or
                // removing from the current list raises nothing here.
                if (object.Equals(Hashtags, value)) return;
                hashtags = value;
                // Keywords has no setter of its own, so this extra notification is the only signal
                // that its joined text changed when Hashtags is replaced.
                OnPropertyChanged(nameof(Keywords));
                OnPropertyChanged(nameof(Hashtags));
            }
        }

        /// <summary>
        /// IgnoreDataMember keeps Keywords out of serialization, so its value always comes from
        /// whatever Hashtags holds when it is read.
        /// </summary>
        [IgnoreDataMember]
        public string Keywords
        {
            get
            {
                // Joins the KeywordName values with a comma and a space, so hashtags "budget" and
                // "hr" give "budget, hr"; a null or empty list gives an empty string rather than
                // null, and an entry with a null KeywordName adds an empty segment.
                return Hashtags != null && Hashtags.Any() ? string.Join(", ", Hashtags.Select(o => o.KeywordName)) : string.Empty;
            }
        }
    }
}

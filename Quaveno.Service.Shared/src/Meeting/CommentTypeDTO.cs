/*
 * Holds one comment type: its key, its name, three flags, and last-edit details. Each setter
 * stores a new value and calls OnPropertyChanged with the property's name only when it differs
 * from the stored one. Display Order attributes set the order of generated fields apart from the
 * declaration order: Name 1, ShowItemAsClosed 2, FurtherActionsRequired 3,
 * AddResponsibleToFollowUp 4, EditedByName 5, EditedTimestamp 6.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

using GalraTec;

using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Represents CommentType data from CommentTypes table from database.
    /// </summary>
    [DataContract]
    public class CommentTypeDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Backing fields are hidden from debugger windows, so only the properties show while
        /// debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool furtherActionsRequired;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool addResponsibleToFollowUp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool showItemAsClosed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;

        /// <summary>
        /// PK of CommentType.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            // No DataMember here sets an Order, so the data contract serializer writes the members
            // alphabetically rather than in the Display Order shown in UI.
            get { return id; }
            set
            {
                // Comparing first keeps the same ID, assigned again, from raising a notification.
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Name of CommentType.
        /// </summary>
        [DataMember]
        [Display(Name = "CommentType", ResourceType = typeof(Strings),Order = 1)]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            // Required, left at AllowEmptyStrings = false, rejects a null, empty or
            // whitespace-only name, and a name over 50 characters also fails validation.
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Value to indicate whether to follow valid recommendations.
        /// </summary>
        [DataMember]
        [Display(Name = "FurtherActionsRequired", ResourceType = typeof(Strings), Order = 3)]
        public bool FurtherActionsRequired
        {
            // FurtherActionsRequired is declared second among the flags but appears third in
            // generated UI because of its Display Order.
            get { return furtherActionsRequired; }
            set
            {
                if (furtherActionsRequired != value)
                {
                    furtherActionsRequired = value;
                    OnPropertyChanged("FurtherActionsRequired");
                }
            }
        }

        /// <summary>
        /// Value to indicate whether responsibles will be added as assigned to follow up item.
        /// </summary>
        [DataMember]
        [Display(Name = "AddResponsibleToFollowUp", ResourceType = typeof(Strings), Order = 4)]
        public bool AddResponsibleToFollowUp
        {
            // The three flags are independent bools, and nothing here ties
            // AddResponsibleToFollowUp to FurtherActionsRequired being set.
            get { return addResponsibleToFollowUp; }
            set
            {
                if (addResponsibleToFollowUp != value)
                {
                    addResponsibleToFollowUp = value;
                    OnPropertyChanged("AddResponsibleToFollowUp");
                }
            }
        }

        /// <summary>
        /// Value to indicate whether to be shown as closed.
        /// </summary>
        [DataMember]
        [Display(Name = "ShowItemAsClosed", ResourceType = typeof(Strings), Order =2)]
        public bool ShowItemAsClosed
        {
            // ShowItemAsClosed is declared last of the flags but shown second, right after Name.
            get { return showItemAsClosed; }
            set
            {
                if (showItemAsClosed != value)
                {
                    showItemAsClosed = value;
                    OnPropertyChanged("ShowItemAsClosed");
                }
            }
        }

        /// <summary>
        /// FK identifying edited by user
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            // EditedBy, EditedByName and EditedTimestamp all set AutoGenerateField = false, and
            // only the last two also carry a Display Order.
            get { return editedBy; }
            set
            {
                if (editedBy != value)
                {
                    editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }

        /// <summary>
        /// Editted by user name
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings), Order =5)]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (editedByName != value)
                {
                    editedByName = value;
                    OnPropertyChanged("EditedByName");
                }
            }
        }

        /// <summary>
        /// TimeStamp of editting
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedTimestamp", ResourceType = typeof(Strings),Order =6)]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime != compares ticks only, so a value with equal ticks but another Kind is
                // not stored and the field keeps its old Kind.
                if (editedTimestamp != value)
                {
                    editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}

/*
 * Holds one customer process record for data-contract transfer: a name, the mill it belongs to, an
 * optional responsible person and the last-edit audit fields. The mill and the responsible person
 * each arrive as an ID with a separate display string; the mill ID must be at least 1, while the
 * responsible ID may be null. Each setter skips an equal value and otherwise stores it and calls
 * the inherited OnPropertyChanged with the property's name, so bindings see only real changes.
 */
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// With no Order on any DataMember, the data-contract serializer writes members alphabetically
    /// by name and deserializes them through the setters.
    /// </summary>
    [DataContract]
    public class CustomerProcess : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mill;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int millId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? responsibleId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string responsible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DataMember]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id == value)
                    return;
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and MaxLength(50) rejects 51
        /// characters or more.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "CustomerProcess", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => this.name;
            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Free display text for the mill, with no rules; it is not derived from MillID here.
        /// </summary>
        [DataMember]
        [Display(Name = "Mill", ResourceType = typeof(Strings))]
        public string Mill
        {
            get => this.mill;
            set
            {
                if (string.Equals(this.mill, value, StringComparison.Ordinal))
                    return;
                this.mill = value;
                this.OnPropertyChanged("Mill");
            }
        }

        /// <summary>
        /// An int is never null, so Required always sees a value; Range(1, int.MaxValue) is what
        /// turns the default 0 into the XFieldIsRequired error.
        /// </summary>
        [DataMember]
        [Display(Name = "Mill", ResourceType = typeof(Strings))]
        [Required]
        [Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        public int MillID
        {
            get => this.millId;
            set
            {
                if (this.millId == value)
                    return;
                this.millId = value;
                this.OnPropertyChanged("MillID");
            }
        }

        /// <summary>
        /// Nullable with no range rule, so null passes validation, as does any number including 0.
        /// </summary>
        [DataMember]
        [Display(Name = "Responsible", ResourceType = typeof(Strings))]
        public int? ResponsibleID
        {
            get => this.responsibleId;
            set
            {
                // Reads through the property, which returns the field; lifted equality treats two
                // nulls as equal, while null against 5 is unequal and notifies.
                if (this.ResponsibleID == value)
                    return;
                this.responsibleId = value;
                this.OnPropertyChanged("ResponsibleID");
            }
        }

        [DataMember]
        [Display(Name = "Responsible", ResourceType = typeof(Strings))]
        public string Responsible
        {
            get => this.responsible;
            set
            {
                if (string.Equals(this.responsible, value, StringComparison.Ordinal))
                    return;
                this.responsible = value;
                this.OnPropertyChanged("Responsible");
            }
        }

        /// <summary>
        /// Audit fields have no validation, so 0, null and DateTime.MinValue pass.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value)
                    return;
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                    return;
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                // Ticks are compared and Kind is ignored, so a value differing only in Kind raises
                // no notification.
                if (DateTime.Equals(this.editedTimestamp, value))
                    return;
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}

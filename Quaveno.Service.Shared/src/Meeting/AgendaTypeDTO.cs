/*
 * Holds one agenda type as a serializable object: its key, its name, an enabled flag, and who last
 * edited it and when. Each property keeps its value in a private field. Its setter writes the
 * field and calls OnPropertyChanged with the property's name only when the new value differs, so
 * assigning the current value again does nothing. Validation and display rules sit in attributes,
 * with label text looked up by name on the Strings resource type.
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
    /// Represents AgendaType record from AgendaTypes table in database.
    /// </summary>
    [DataContract]
    public class AgendaTypeDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable windows, so only the public
        /// properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;

        /// <summary>
        /// PK of the AgendaType.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    // The string passed to OnPropertyChanged is not checked by the compiler, so
                    // renaming a property means changing this literal with it.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Value of the AgendaType.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name= "AgendaType",ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            // Validation rejects a null, empty or whitespace-only name and any name over 50
            // characters; DataMember IsRequired makes deserialization fail when the element is
            // absent.
            get { return name; }
            set
            {
                // String != compares contents, so an equal string in another instance raises
                // nothing, while a switch between null and an empty string does.
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Value to indicate if agenda type is enabled
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = "Enabled",ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// FK identifying createdby user
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        [Display(AutoGenerateField =false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            // DataMember orders here run 1, 2, 3, 5, 8, 9; the serializer writes members in
            // ascending Order, so the gaps are harmless, but a new member's Order decides where it
            // lands.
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
        /// Createdby user name
        /// </summary>
        [DataMember(Order = 8, IsRequired = true)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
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
        /// TimeStamp of creeation
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime != compares ticks only, so a value with the same ticks but a different
                // Kind is not stored and the field keeps its old Kind.
                if (editedTimestamp != value)
                {
                    editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}

/*
 * Holds one process-group record as a serializable, validated data contract with change-notifying
 * properties. Each setter returns before assigning when the value is equal, so listeners see only
 * real changes. DataMember orders keep ID, Name, EditedBy, EditedByName and EditedTimestamp in a
 * fixed serialized sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// The explicit Order values decide serialized order instead of the alphabetical default, after
    /// any base type members.
    /// </summary>
    [DataContract]
    public class ProcessGroupDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<Int32>, Quaveno.Service.Shared.Common.IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;
        /// <summary>Id of the ProcessGroup</summary>
        [DataMember(Order = 1)]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Validation fails for a null, empty or whitespace-only name and for more than 50
        /// characters. Ordinal comparison treats "Mix" and "mix" as different values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        /// <summary>Name of the ProcessGroup</summary>
        [DataMember(Order = 2 )]
        [Required(AllowEmptyStrings = false), Display(Name = "ProcessGroup", ResourceType = typeof(Strings)), MaxLength(50)]
        public string Name { get { return this.name; } set { if (String.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged(); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int editedBy;
        [DataMember(Order = 3)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedByName;
        [DataMember(Order = 4)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get { return this.editedByName; } set { if (String.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// DateTime.Equals checks ticks only, so a value differing only in Kind is ignored and the
        /// old Kind stays.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime editedTimestamp;
        [DataMember(Order = 5)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (System.DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged(); } }
    }
}

/*
 * Carries one process record between service and clients as a data contract whose seven public
 * properties are its serialized members. Each setter compares the new value with the backing field
 * and returns on a match; otherwise it stores the value and calls OnPropertyChanged, so observers
 * see only real changes. Name is the one field with validation attributes. The mill pair and the
 * editor pair each hold an id next to its display text, and nothing here derives one from the
 * other.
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
    /// Data contract for a process tied to a mill. Explicit Order values fix the member sequence on
    /// the wire, so a new member needs a new order number rather than a reused one.
    /// </summary>
    [DataContract]
    public class ProcessDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<Int32>, Quaveno.Service.Shared.Common.IName
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;
        /// <summary>Global Id</summary>
        [DataMember(Order = 1)]
        public Int32 ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names.
        /// MaxLength(50) rejects a name of 51 characters or more, while a 50-character name passes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false), Display(Name = "Process", ResourceType = typeof(Strings)), MaxLength(50)]
        public String Name { get { return this.name; } set { if (String.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged(); } }

        /// <summary>
        /// Null means the process has no mill. MillName shares the "Mill" label and is kept in step
        /// by the caller.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? millID;
        /// <summary>
        /// Nullable.Equals treats two nulls as equal, so clearing an id that is already null raises
        /// no notice. No Range check applies here, so a zero or negative mill id still passes
        /// validation.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "Mill", ResourceType = typeof(Strings))]
        public int? MillID { get { return this.millID; } set { if (Nullable.Equals(this.MillID, value)) return; this.millID = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string millName;
        [DataMember(Order = 4)]
        [Display(Name = "Mill", ResourceType = typeof(Strings))]
        public string MillName { get { return this.millName; } set { if (String.Equals(this.millName, value, StringComparison.Ordinal)) return; this.millName = value; this.OnPropertyChanged(); } }

        /// <summary>
        /// EditedBy and EditedByName show under the same EditedBy label, one as a number and one as
        /// text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int editedBy;
        [DataMember(Order = 5)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedByName;
        [DataMember(Order = 6)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get { return this.editedByName; } set { if (String.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime editedTimestamp;
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs from the stored one in Kind
        /// alone is not stored and raises no notice.
        /// </summary>
        [DataMember(Order = 7)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (System.DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged(); } }

    }
}

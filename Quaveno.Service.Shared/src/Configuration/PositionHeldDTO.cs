/*
 * Holds one position-held record as a serializable, validated data contract whose properties raise
 * change notifications through the base model's OnPropertyChanged. Each setter returns early when
 * the new value equals the stored one, so a notification follows only a real change. Name carries
 * the validation rules. The three edit properties carry a user id, a user display name and a
 * timestamp for the record.
 */
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Because no DataMember here sets an Order, the data contract serializer writes these members
    /// in alphabetical order, after any members of the base type.
    /// </summary>
    [DataContract]
    public class PositionHeldDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<Int32>, Quaveno.Service.Shared.Common.IName
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;
        /// <summary>Global Id</summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Validation rejects a null, empty or whitespace-only name and one longer than 50
        /// characters. The Display attribute has no ResourceType, so the literal "PositionHeld" is
        /// the label. The ordinal comparison makes a case-only change, such as "lead" to "Lead",
        /// count as a change that notifies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        /// <summary>The display string</summary>
        [DataMember]
        [Required(AllowEmptyStrings = false), Display(Name = "PositionHeld"), MaxLength(50)]
        public string Name { get { return this.name; } set { if (String.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int editedBy;
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedByName;
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get { return this.editedByName; } set { if (String.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// DateTime.Equals compares ticks only, so assigning the same instant with a different Kind
        /// counts as no change and the stored Kind is kept.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime editedTimestamp;
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (System.DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged(); } }

    }
}

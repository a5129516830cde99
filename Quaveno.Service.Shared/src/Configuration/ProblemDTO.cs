/*
 * Holds one problem record as a serializable, validated data contract with change-notifying
 * properties. Each setter compares the new value with the stored one and returns early on a match,
 * so OnPropertyChanged runs only on a real change. A problem carries optional area and specialty
 * ids together with area and specialty text, plus the editor name and edit time. Validation rules
 * sit on Name.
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
    /// No DataMember sets an Order, so serialization uses alphabetical member order after the base
    /// type's members.
    /// </summary>
    [DataContract]
    public class ProblemDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<Int32>, Quaveno.Service.Shared.Common.IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Name may hold up to 4000 characters. Null, empty or whitespace-only values fail
        /// validation. The label is looked up under the key "Name" in the Strings resource type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        [DataMember]
        [Required(AllowEmptyStrings = false), MaxLength(4000), Display(Name = "Name", ResourceType = typeof(Strings))]
        public string Name { get { return this.name; } set { if (String.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Nullable.Equals treats two nulls as equal but null and 0 as different. Clearing AreaID
        /// from 0 to null therefore stores the null and notifies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? areaID;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? AreaID { get { return this.areaID; } set { if (Nullable.Equals(this.AreaID, value)) return; this.areaID = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// SpecialtyID follows the same nullable rule as AreaID. The check reads the property,
        /// which returns the same backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? specialtyID;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? SpecialtyID { get { return this.specialtyID; } set { if (Nullable.Equals(this.SpecialtyID, value)) return; this.specialtyID = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Specialty and Area are free text stored beside their ids. Nothing in this class keeps a
        /// text value in step with its id, so each pair must be set separately.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string specialty;
        /// <summary>The specialty</summary>
        [DataMember]
        [Display(Name = "Specialty", ResourceType = typeof(Strings))]
        public string Specialty { get { return this.specialty; } set { if (String.Equals(this.specialty, value, StringComparison.Ordinal)) return; this.specialty = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string area;
        /// <summary>The area</summary>
        [DataMember]
        [Display(Name = "Area", ResourceType = typeof(Strings))]
        public string Area { get { return this.area; } set { if (String.Equals(this.area, value, StringComparison.Ordinal)) return; this.area = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedByName;
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get { return this.editedByName; } set { if (String.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// Equality here ignores DateTime.Kind, so a new value with equal ticks but another Kind is
        /// not stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime editedTimestamp;
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (System.DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged(); } }
    }
}

/*
 * Holds one risk group as a change-notifying data contract with a name and who last edited it and
 * when. Each setter returns early on an equal value and otherwise stores the field before calling
 * OnPropertyChanged with its property name, so handlers read the new value. Only Name carries
 * validation rules. Unlike RiskDTO, this type has no group ID, rating or flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A data record for one risk group. Order values 1 to 5 fix the serialized member order.
    /// </summary>
    [DataContract]
    public class RiskGroupDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
        /// Under DataContractSerializer rules, a new member left without an Order would serialize
        /// before all of these. A new member needs a number above 5 to keep the existing layout,
        /// and members that share an Order fall back to name order.
        /// </summary>
        [DataMember(Order = 1)]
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
        /// Null, empty or whitespace-only names fail Required because AllowEmptyStrings is false.
        /// Names longer than 50 characters fail MaxLength, while null passes MaxLength and is
        /// caught only by Required.
        /// </summary>
        [DataMember(Order = 2)]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        public string Name
        {
            get => name;
            set
            {
                // Case-sensitive ordinal check, so a change in case alone counts as an edit and
                // raises a notice.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                // Equal IDs return early, so stamping the same editor again raises no notice.
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        /// <summary>
        /// Uses the EditedBy label, the same caption as the editor's ID.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // Same-tick timestamps raise no notice even when their Kind differs.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

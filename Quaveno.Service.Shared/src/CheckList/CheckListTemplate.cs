/*
 * Holds a checklist template's editable fields as a serializable data contract whose setters raise
 * a change notification through the inherited OnPropertyChanged only when the new value differs
 * from the stored one. Data annotations on Name and Description cap their length and reject null
 * or empty strings when a validator runs over the object. DataMember orders fix where each field
 * sits among this class's serialized members; the DataContractSerializer writes base type members
 * before them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CheckListTemplate : ItemInfo
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so watches show only the public properties
        /// that wrap them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ICollection<ChecklistKeyword> keywords;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool hasFeedback;

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public override string Name
        {
            get => name;
            set
            {
                // The static Equals compares strings by value, so assigning the same text again,
                // or null over null, raises nothing.
                if (Equals(name, value)) return;
                name = value;
                // The string must match the property name exactly, since listeners filter
                // notifications by it.
                OnPropertyChanged("Name");
            }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(150)]
        [DataMember(Order = 3)]
        public override string Description
        {
            get => description;
            set
            {
                if (Equals(description, value)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember(Order = 8)]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 9)]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (Equals(editedByName, value)) return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 10)]
        public ICollection<ChecklistKeyword> Keywords
        {
            get { return keywords; }
            set
            {
                // This uses the collection's own Equals, which for List<T> is reference identity,
                // so a new collection holding the same keywords still raises Keywords.
                if (Equals(Keywords, value)) return;
                keywords = value;
                OnPropertyChanged("Keywords");
            }
        }

        [DataMember(Order = 11)]
        public bool HasFeedback
        {
            get => hasFeedback;
            set
            {
                if (hasFeedback == value) return;
                hasFeedback = value;
                OnPropertyChanged("HasFeedback");
            }
        }

    }

}

/*
 * Describes a work shift as a bindable, validatable model with a name and a record of who edited
 * it and when. Setters assign the value and raise OnPropertyChanged only on a real change, using
 * ordinal string comparison and DateTime tick comparison. Members carry explicit DataMember Order
 * values 1 to 5, which fix their position in the serialized data.
 */
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ShiftDTO : DataValidatingModel, IName, IEntity<int>
    {
        [DataMember(Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                if ((id != value))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects null, empty or whitespace-only names, and any name over 50
        /// characters.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Shift", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get { return name; }
            set
            {
                if ((string.Equals(name, value, StringComparison.Ordinal) != true))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        
        [DataMember(Order = 3)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if ((editedBy != value))
                {
                    editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }
        
        /// <summary>
        /// Uses the same EditedBy label key as the numeric EditedBy above, so a form shows both
        /// under one caption. The name text is stored beside the number and is not derived from it
        /// here.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if ((string.Equals(editedByName, value, StringComparison.Ordinal) != true))
                {
                    editedByName = value;
                    OnPropertyChanged("EditedByName");
                }
            }
        }
        
        [DataMember(Order = 5)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // Tick comparison ignores Kind, so a local and a UTC value with equal ticks count
                // as the same, and the old value is kept.
                if ((DateTime.Equals(editedTimestamp,value) != true))
                {
                    editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        
        /// <summary>
        /// Backing fields are hidden from the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
    }
}

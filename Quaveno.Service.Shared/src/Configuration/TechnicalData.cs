/*
 * Represents a named technical data item with engineering units and an optional description, plus
 * who edited it and when, for data-contract serialization. All properties share the change-guarded
 * setter pattern. An equal value returns early, while a different one is stored and announced
 * through OnPropertyChanged. Presence and length rules are declared with data-annotation
 * attributes on Name, EngUnits and Description.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TechnicalData : DataValidatingModel, IItem
    {
        /// <summary>
        /// Like every property in this class, ID is a DataMember, so the whole record crosses
        /// serialization with no excluded fields.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        /// <summary>
        /// Name must have visible text and at most 50 characters. For example, "Flow rate A1"
        /// passes, "" fails Required, and a 51-character value fails MaxLength.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50), MinLength(1)]
        [Display(ResourceType = typeof(Strings), Name = "TechnicalData")]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                    return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        /// <summary>
        /// Units are capped at 20 characters, so "degrees Celsius (avg)" at 21 characters fails
        /// while "degC" passes.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(20), MinLength(1)]
        [Display(ResourceType = typeof(Strings), Name = "EngUnits")]
        public string EngUnits
        {
            get { return _EngUnits; }
            set
            {
                if (_EngUnits == value)
                    return;
                _EngUnits = value;
                OnPropertyChanged("EngUnits");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EngUnits;

        /// <summary>
        /// Description has no Required attribute, so null or empty text passes, and only values
        /// over 50 characters are rejected.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Description")]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (_Description == value)
                    return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;

        /// <summary>
        /// EditedBy holds a numeric user reference while EditedByName holds its display text, and
        /// the two are set independently.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;
                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public System.DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _EditedTimestamp;
    }
}

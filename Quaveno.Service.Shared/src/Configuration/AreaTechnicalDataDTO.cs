/*
 * Describes one kind of technical data: a named quantity with engineering units, a description and
 * a double value, along with who last edited it and when. Its DataMember attributes set no Order,
 * so the members serialize in alphabetical order by name. Each setter stores a value only when it
 * differs from the current one and then calls OnPropertyChanged with the property name. The data
 * annotations give the validation rules and the labels drawn from Strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class AreaTechnicalDataDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private string _engUnits;
        private string _description;
        private double _value;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// AutoGenerateField false asks UIs that build fields from metadata to leave ID out; Value
        /// and EditedBy carry the same flag.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get => _id;
            set
            {
                if(_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.TechnicalData), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                if(string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Units are required and capped at 20 characters, so "" or " " fails Required and a
        /// 21-character unit fails MaxLength.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.EngUnits), ResourceType = typeof(Strings))]
        [MaxLength(20)]
        public string EngUnits
        {
            get => _engUnits;
            set
            {
                if(string.Equals(_engUnits, value, StringComparison.Ordinal)) return;
                _engUnits = value;
                OnPropertyChanged(nameof(EngUnits));
            }
        }

        /// <summary>
        /// Description has no Required rule, so null or empty passes, and only a length over 50
        /// fails.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Description
        {
            get => _description;
            set
            {
                if(string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Value), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public double Value
        {
            get => _value;
            set
            {
                // This is plain double equality: NaN never equals itself, so assigning NaN over
                // NaN notifies every time, while 0.0 and -0.0 compare equal and stay silent.
                if(_value == value) return;
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if(_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Unlike ID, Value and EditedBy, this member keeps AutoGenerateField at its default, and
        /// it shares the EditedBy label.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if(string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // The comparison uses ticks and ignores DateTimeKind, so a value with equal ticks
                // but a different Kind is treated as unchanged.
                if(DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

/*
 * Holds one technical data value tied to a subject, recording the subject's ID, the value, and the
 * last editor and edit time; AreaEditDTO keeps a collection of these in TechnicalDataItems.
 * Members serialize in the explicit Order 1 to 7. Each setter returns early on an equal value, and
 * otherwise stores it and calls OnPropertyChanged. No property carries Required, MaxLength or
 * Range, so the annotations here only supply labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class AreaTechnicalDataDetailDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private int _subjectId;
        private double _value;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        [DataMember(Order = 1)]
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

        /// <summary>
        /// With no presence or length rule, null, empty and long names all pass annotation
        /// validation.
        /// </summary>
        [DataMember(Order = 2)]
        [Display(Name = nameof(Strings.TechnicalData), ResourceType = typeof(Strings))]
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
        /// SubjectID uses the same TechnicalData resource as Name, so both show the same caption.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.TechnicalData), ResourceType = typeof(Strings))]
        public int SubjectID
        {
            get => _subjectId;
            set
            {
                if(_subjectId == value) return;
                _subjectId = value;
                OnPropertyChanged(nameof(SubjectID));
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.Value), ResourceType = typeof(Strings))]
        public double Value
        {
            get => _value;
            set
            {
                // NaN never compares equal, so assigning NaN over NaN always notifies, while 0.0
                // over -0.0 does not.
                if(_value == value) return;
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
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

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // Equal ticks with a different DateTimeKind count as equal here, so no
                // notification is raised.
                if(DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

/*
 * Carries one variable that belongs to an energy measurement, as a change-notifying, serializable
 * model. It holds the parent measurement's id and name, a numeric variable type with its name, a
 * comment, a tag id and name, and edit details. Each setter returns without effect when the new
 * value equals the backing field, and otherwise stores it and calls the inherited
 * OnPropertyChanged with the property's name. All public properties carry DataMember, so each one
 * is written by a DataContract serializer.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyMeasurementVariables : DataValidatingModel
    {
        #region Public Properties
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Links this variable to its parent measurement by id. EnergyMeasurementName is set
        /// separately, and changing this id does not refresh that name.
        /// </summary>
        [DataMember]
        public int EnergyMeasurementId
        {
            get { return _EnergyMeasurementId; }
            set
            {
                if (_EnergyMeasurementId == value)
                    return;

                _EnergyMeasurementId = value;
                OnPropertyChanged(nameof(EnergyMeasurementId));
            }
        }

        /// <summary>
        /// MaxLength(50) is only metadata for DataAnnotations validation; the setter stores longer
        /// strings unchanged.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string EnergyMeasurementName
        {
            get { return _EnergyMeasurementName; }
            set
            {
                if (_EnergyMeasurementName == value)
                    return;

                _EnergyMeasurementName = value;
                OnPropertyChanged(nameof(EnergyMeasurementName));
            }
        }

        /// <summary>
        /// A plain int with no range check, and VariableTypeName is not derived from it, so callers
        /// must set both. For example, changing 1 to 2 leaves the old type name in place.
        /// </summary>
        [DataMember]
        public int VariableType
        {
            get { return _VariableType; }
            set
            {
                if (_VariableType == value)
                    return;

                _VariableType = value;
                OnPropertyChanged(nameof(VariableType));
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string VariableTypeName
        {
            get { return _VariableTypeName; }
            set
            {
                if (_VariableTypeName == value)
                    return;

                _VariableTypeName = value;
                OnPropertyChanged(nameof(VariableTypeName));
            }
        }

        /// <summary>
        /// This limit is 100 characters, wider than the other strings, but like them it is checked
        /// only by validation, not by the setter.
        /// </summary>
        [DataMember]
        [MaxLength(100)]
        public string Comment
        {
            get { return _Comment; }
            set
            {
                if (_Comment == value)
                    return;

                _Comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        /// <summary>
        /// Tag id and TagName are independent fields, so updating the tag means setting both
        /// properties.
        /// </summary>
        [DataMember]
        public int TagId
        {
            get { return _TagId; }
            set
            {
                if (_TagId == value)
                    return;

                _TagId = value;
                OnPropertyChanged(nameof(TagId));
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string TagName
        {
            get { return _TagName; }
            set
            {
                if (_TagName == value)
                    return;

                _TagName = value;
                OnPropertyChanged(nameof(TagName));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;

                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;

                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// The comparison uses ticks only, so a value with equal ticks but a different
        /// DateTime.Kind raises no notification and keeps the old Kind.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion

        /// <summary>
        /// Fields start at 0, null and DateTime.MinValue, and setting those defaults again is a
        /// no-op.
        /// </summary>
        int id;
        int _EnergyMeasurementId;
        string _EnergyMeasurementName;
        int _VariableType;
        string _VariableTypeName;
        string _Comment;
        int _TagId;
        string _TagName;
        int? _EditedBy;
        string _EditedByName;
        DateTime _EditedTimestamp;
    }

}

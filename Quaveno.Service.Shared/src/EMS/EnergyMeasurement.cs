/*
 * Carries one energy measurement as a change-notifying, serializable model. It holds a name and a
 * description, the ids and names of its price, group and tag, two integer mode codes, a location,
 * edit details, and two child collections of measurement variables and energy limits. Each setter
 * skips equal values and otherwise stores the value and calls the inherited OnPropertyChanged with
 * the property's name. The two collections carry no DataMember, so a DataContract serializer
 * leaves them out, and they travel only when set in memory. Each id is stored apart from its name,
 * so changing one does not update the other.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyMeasurement : DataValidatingModel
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
        /// Required and MaxLength(50) are DataAnnotations metadata that the setter does not
        /// enforce. A 60-character name is stored and notified, and it fails only when the model is
        /// validated against these attributes.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                    return;

                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (_Description == value)
                    return;

                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// Nothing here checks this id against EnergyPriceName, so a caller changing the price must
        /// set both.
        /// </summary>
        [DataMember]
        public int EnergyPriceId
        {
            get { return _EnergyPriceId; }
            set
            {
                if (_EnergyPriceId == value)
                    return;

                _EnergyPriceId = value;
                OnPropertyChanged(nameof(EnergyPriceId));
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string EnergyPriceName
        {
            get { return _EnergyPriceName; }
            set
            {
                if (_EnergyPriceName == value)
                    return;

                _EnergyPriceName = value;
                OnPropertyChanged(nameof(EnergyPriceName));
            }
        }

        [DataMember]
        public int EnergyGroupId
        {
            get { return _EnergyGroupId; }
            set
            {
                if (_EnergyGroupId == value)
                    return;

                _EnergyGroupId = value;
                OnPropertyChanged(nameof(EnergyGroupId));
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string EnergyGroupName
        {
            get { return _EnergyGroupName; }
            set
            {
                if (_EnergyGroupName == value)
                    return;

                _EnergyGroupName = value;
                OnPropertyChanged(nameof(EnergyGroupName));
            }
        }

        /// <summary>
        /// Without DataMember this collection is not written by a DataContract serializer. The
        /// check uses object.Equals, so the same instance or null replacing null is ignored. A
        /// different collection with the same items counts as a change unless its type overrides
        /// Equals. The string passed to OnPropertyChanged is a literal, so renaming the property
        /// requires updating it by hand.
        /// </summary>
        public ICollection<EnergyMeasurementVariables> MeasurementVariables
        {
            get { return _MeasurementVariables; }
            set
            {
                if (Equals(MeasurementVariables, value))
                    return;

                _MeasurementVariables = value;
                OnPropertyChanged("MeasurementVariables");
            }
        }
        /// <summary>
        /// Follows the same rules as MeasurementVariables: it is not serialized, the check uses
        /// instance identity through object.Equals, and the notification name is a hand-kept
        /// literal.
        /// </summary>
        public ICollection<EnergyLimits> EnergyLimitsMeasurement
        {
            get { return _EnergyLimitsMeasurement; }
            set
            {
                if (Equals(EnergyLimitsMeasurement, value))
                    return;

                _EnergyLimitsMeasurement = value;
                OnPropertyChanged("EnergyLimitsMeasurement");
            }
        }
        /// <summary>
        /// Unlike the two collections, this reference is a DataMember and is serialized. Whether a
        /// new Location counts as unchanged depends on Location's own Equals, and with the default
        /// it is reference identity.
        /// </summary>
        [DataMember]
        public Location Location
        {
            get { return _Location; }
            set
            {
                if (Equals(_Location, value))
                    return;

                _Location = value;
                OnPropertyChanged(nameof(Location));
            }
        }

        [DataMember]
        public int EnergyTagId
        {
            get { return _EnergyTagId; }
            set
            {
                if (_EnergyTagId == value)
                    return;

                _EnergyTagId = value;
                OnPropertyChanged(nameof(EnergyTagId));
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

        /// <summary>
        /// The mode codes are plain ints with no range check. The setter stores any value, and
        /// meaning is assigned by whatever code reads them.
        /// </summary>
        [DataMember]
        public int PreprocessingMode
        {
            get { return _PreprocessingMode; }
            set
            {
                if (_PreprocessingMode == value)
                    return;

                _PreprocessingMode = value;
                OnPropertyChanged(nameof(PreprocessingMode));
            }
        }

        [DataMember]
        public int ConsolidationMode
        {
            get { return _ConsolidationMode; }
            set
            {
                if (_ConsolidationMode == value)
                    return;

                _ConsolidationMode = value;
                OnPropertyChanged(nameof(ConsolidationMode));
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
        /// The equality test ignores DateTime.Kind, so a timestamp with equal ticks but a different
        /// Kind is not stored.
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
        /// Both collections start as null, not empty, so code that enumerates them on a fresh
        /// instance must handle null.
        /// </summary>
        int id;
        string _Name;
        string _Description;
        int _EnergyPriceId;
        string _EnergyPriceName;
        int _EnergyGroupId;
        string _EnergyGroupName;
        ICollection<EnergyMeasurementVariables> _MeasurementVariables;
        ICollection<EnergyLimits> _EnergyLimitsMeasurement;
        Location _Location;
        int _EnergyTagId;
        string _TagName;
        int _PreprocessingMode;
        int _ConsolidationMode;
        int? _EditedBy;
        string _EditedByName;
        DateTime _EditedTimestamp;
    }
}

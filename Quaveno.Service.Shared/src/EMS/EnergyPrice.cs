/*
 * Carries a named energy price, its price intervals and edit details as a change-notifying model.
 * Each setter skips values equal to the current one, and otherwise stores the new value and calls
 * the inherited OnPropertyChanged with the property's name. The interval collection has no
 * DataMember, so a DataContract serializer writes only the id, name and edit fields.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyPrice : DataValidatingModel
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
        /// Required and MaxLength(255) are enforced only when DataAnnotations validation runs; the
        /// setter accepts null and any length.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(255)]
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

        /// <summary>
        /// Not serialized by a DataContract serializer. The check uses object.Equals, which matches
        /// the same instance or two nulls, so a new list with identical intervals still notifies.
        /// The notification name is a string literal that must track renames by hand.
        /// </summary>
        public ICollection<PriceInterval> PriceIntervals
        {
            get { return _PriceIntervals; }
            set
            {
                if (Equals(PriceIntervals, value))
                    return;

                _PriceIntervals = value;
                OnPropertyChanged("PriceIntervals");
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
        /// The interval collection starts as null rather than empty.
        /// </summary>
        int id;
        string _Name;
        ICollection<PriceInterval> _PriceIntervals;
        int? _EditedBy;
        string _EditedByName;
        DateTime _EditedTimestamp;
    }

}

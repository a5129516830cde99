/*
 * Carries a named energy price category with edit details as a change-notifying, serializable
 * model. Each setter returns when the new value equals the backing field, and otherwise stores it
 * and calls the inherited OnPropertyChanged with the property's name. Every public property is a
 * DataMember.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyPriceCategory : DataValidatingModel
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
        /// Required and MaxLength(50) are checked only by DataAnnotations validation. The setter
        /// uses an ordinal comparison and stores any string, including null.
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
        /// DateTime equality ignores Kind, so a value with equal ticks and a different Kind is not
        /// stored.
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
        /// Fields default to 0, null and DateTime.MinValue, and assigning a default again raises no
        /// notification.
        /// </summary>
        int id;
        string _Name;
        int? _EditedBy;
        string _EditedByName;
        DateTime _EditedTimestamp;
    }

}

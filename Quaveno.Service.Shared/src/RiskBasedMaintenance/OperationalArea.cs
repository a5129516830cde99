/*
 * Holds an operational-area record for data-contract serialization: ID, a required name, an
 * optional description, creator and updater IDs with their names, creation and update timestamps,
 * and an optional planning-group ID. Each setter returns early when the incoming value equals the
 * stored one; otherwise it stores the value and calls OnPropertyChanged with the property name.
 * ToString joins Name and Description with a space.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class OperationalArea : DataValidatingModel, IDescribedItem
    {
        #region Id

        int id;
        [DataMember]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                // The early return on an equal value means setting the same ID again raises
                // nothing; only a differing value is written and announced.
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged("ID");
            }
        }

        #endregion Id

        #region Name

        string name;
        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, "" and whitespace-only names once
        /// a validator reads the attributes. MaxLength(50) rejects names of 51 characters or more.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion Name

        #region Description

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal))
                    return;

                description = value;
                OnPropertyChanged("Description");
            }
        }

        #endregion Description

        #region CreatedBy

        /// <summary>
        /// Nullable, so a record can carry no creator. For int?, null == null is true, so assigning
        /// null twice notifies once, and going from null to 5 counts as a change.
        /// </summary>
        int? createdBy;
        [DataMember]
        public int? CreatedBy
        {
            get
            {
                return createdBy;
            }
            set
            {
                if (createdBy == value)
                    return;

                createdBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        #endregion CreatedBy

        #region CreatedByName

        /// <summary>
        /// CreatedByName and UpdatedByName carry no validation attributes, so null or text of any
        /// length is accepted.
        /// </summary>
        string createdByName;
        [DataMember]
        public string CreatedByName
        {
            get
            {
                return createdByName;
            }
            set
            {
                if (string.Equals(createdByName, value, StringComparison.Ordinal))
                    return;

                createdByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }

        #endregion CreatedByName

        #region CreatedTimestamp

        /// <summary>
        /// Non-nullable, so an unassigned value is DateTime.MinValue. DateTime == compares ticks
        /// only, so assigning the same instant with a different DateTimeKind is treated as
        /// unchanged and the stored Kind stays as it was.
        /// </summary>
        DateTime createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get
            {
                return createdTimestamp;
            }
            set
            {
                if (createdTimestamp == value)
                    return;

                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        #endregion CreatedTimestamp

        #region UpdatedBy

        int? updatedBy;
        [DataMember]
        public int? UpdatedBy
        {
            get
            {
                return updatedBy;
            }
            set
            {
                if (updatedBy == value)
                    return;

                updatedBy = value;
                OnPropertyChanged("UpdatedBy");
            }
        }

        #endregion UpdatedBy

        #region UpdatedByName

        string updatedByName;
        [DataMember]
        public string UpdatedByName
        {
            get
            {
                return updatedByName;
            }
            set
            {
                if (string.Equals(updatedByName, value, StringComparison.Ordinal))
                    return;

                updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        #endregion UpdatedByName

        #region UpdatedTimestamp

        /// <summary>
        /// Null is allowed here, unlike CreatedTimestamp. Lifted == treats two nulls as equal and
        /// null versus any date as different, and compares two dates by ticks alone.
        /// </summary>
        DateTime? updatedTimestamp;
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get
            {
                return updatedTimestamp;
            }
            set
            {
                if (updatedTimestamp == value)
                    return;

                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        #endregion UpdatedTimestamp

        #region PlanningGroup

        int? idPlanningGroup;
        [DataMember]
        public int? IdPlanningGroup
        {
            get
            {
                return idPlanningGroup;
            }
            set
            {
                if (idPlanningGroup == value)
                    return;

                idPlanningGroup = value;
                OnPropertyChanged("IdPlanningGroup");
            }
        }

        #endregion PlanningGroup

        public override string ToString()
        {
            // Null parts concatenate as empty text: Name "Pump A" with a null Description gives
            // "Pump A " with a trailing space, and if both are null the result is a single space.
            return this.Name + " " + this.Description;
        }
    }
}

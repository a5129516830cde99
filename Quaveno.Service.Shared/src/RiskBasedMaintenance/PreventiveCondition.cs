/*
 * Models a preventive condition: an ID, a required name of at most 50 characters, a float factor,
 * and created/updated audit data. Each property wraps one debugger-hidden field and follows one
 * setter pattern. The setter compares with the stored value and returns on equality; otherwise it
 * stores the value and calls OnPropertyChanged with the property name. All properties are
 * DataMembers, so the whole object, audit fields included, goes through data contract
 * serialization. The annotations on Name are enforced only when the model is validated, not by the
 * setter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class PreventiveCondition : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        /// <summary>
        /// Held as a float, so the factor is stored, compared and serialized in single precision.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float factor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? createdBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createdByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createdTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? updatedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string updatedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? updatedTimestamp;

        #endregion

        #region ID

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                // Reached only when the ID really changed, so listeners hear of each distinct
                // value once.
                OnPropertyChanged("ID");
            }
        }

        #endregion

        #region Name

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal, case-sensitive check; the Required and 50-character rules are left to
                // validation, so any string, null included, can be stored here.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion

        #region Factor

        /// <summary>
        /// Gets or sets the factor.
        /// </summary>    
        [DataMember]
        public float Factor
        {
            get => factor;
            set
            {
                // Exact float comparison with no tolerance. Because NaN never equals itself,
                // assigning NaN over NaN stores it again and notifies every time.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged("Factor");
            }
        }

        #endregion

        #region CreatedBy

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        [DataMember]
        public int? CreatedBy
        {
            get => createdBy;
            set
            {
                // Compared through the static Equals on boxed nullables, so null to null is no
                // change while null to 7 stores and notifies.
                if (Equals(CreatedBy, value)) return;
                createdBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        #endregion

        #region CreatedByName

        /// <summary>
        /// Gets or sets the created by name.
        /// </summary>
        [DataMember]
        public string CreatedByName
        {
            get => createdByName;
            set
            {
                // Ordinal comparison; the name is kept apart from CreatedBy and is not looked up
                // from it here.
                if (string.Equals(createdByName, value, StringComparison.Ordinal)) return;
                createdByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }

        #endregion

        #region CreatedTimestamp

        /// <summary>
        /// Gets or sets the created timestamp.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same instant given
                // with a different Kind is treated as unchanged and not stored.
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        #endregion

        #region UpdatedBy

        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        [DataMember]
        public int? UpdatedBy
        {
            get => updatedBy;
            set
            {
                // Same null-aware check as CreatedBy.
                if (Equals(UpdatedBy, value)) return;
                updatedBy = value;
                OnPropertyChanged("UpdatedBy");
            }
        }

        #endregion

        #region UpdatedByName

        /// <summary>
        /// Gets or sets the updated by name.
        /// </summary>
        [DataMember]
        public string UpdatedByName
        {
            get => updatedByName;
            set
            {
                // Ordinal comparison; set independently of UpdatedBy.
                if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return;
                updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        #endregion

        #region UpdatedTimestamp

        /// <summary>
        /// Gets or sets the updated timestamp.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                // Null-aware check, so clearing the timestamp to null counts as a change.
                if (Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        #endregion
    }
}

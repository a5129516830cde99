/*
 * Models a preventive diagnostic: an ID, a required name of at most 50 characters, a float factor,
 * the ID and name of its preventive technique, and created/updated audit data. Every property
 * wraps one debugger-hidden field and uses the same setter pattern. The setter returns when the
 * value is unchanged; otherwise it stores the value and calls OnPropertyChanged with the property
 * name. All properties are DataMembers and are serialized. PreventiveTechniqueName is stored apart
 * from PreventiveTechniqueID, and this class neither looks it up nor keeps it in step, so the two
 * agree only if both are set.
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
    public class PreventiveDiagnostic : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float factor;
        /// <summary>
        /// Non-nullable, so a diagnostic with no technique assigned reads as 0 rather than null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int preventiveTechniqueID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string preventiveTechniqueName;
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
                // Notifies only for a real change, as in every setter of this class.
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
                // Ordinal, case-sensitive check; the Required and 50-character rules are checked
                // by validation, not by this setter.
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
                // Exact float comparison; NaN never equals itself, so assigning NaN repeatedly
                // notifies each time.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged("Factor");
            }
        }

        #endregion

        #region PreventiveTechniqueID

        /// <summary>
        /// Gets or sets the PreventiveTechnique ID.
        /// </summary>
        [NonDefaultRequired]
        [DataMember]
        public int PreventiveTechniqueID
        {
            get => preventiveTechniqueID;
            set
            {
                // The setter accepts any int, 0 included; whatever check NonDefaultRequired adds
                // is applied when the model is validated, not here. Changing the ID does not
                // update PreventiveTechniqueName.
                if (preventiveTechniqueID == value) return;
                preventiveTechniqueID = value;
                OnPropertyChanged("PreventiveTechniqueID");
            }
        }

        #endregion

        #region PreventiveTechniqueName
        /// <summary>
        /// Gets or sets the PreventiveTechnique name.
        /// </summary>
        [DataMember]
        public string PreventiveTechniqueName
        {
            get => preventiveTechniqueName;
            set
            {
                // Setting the name leaves PreventiveTechniqueID as it is; ordinal comparison makes
                // a case-only change count as a change.
                if (string.Equals(preventiveTechniqueName, value, StringComparison.Ordinal)) return;
                preventiveTechniqueName = value;
                OnPropertyChanged("PreventiveTechniqueName");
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
                // Static Equals on the boxed nullables, so null to null is no change and null to a
                // value notifies.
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
                // Ordinal comparison; this name is not derived from CreatedBy here.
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
                // Ticks-only DateTime equality, so a value differing only in Kind is treated as
                // unchanged.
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
                // Null-aware check, so clearing the timestamp to null stores it and notifies.
                if (Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        #endregion

    }
}

/*
 * Holds a planning group as a serializable model with an integer ID, a name, a description and
 * created/updated audit data (timestamps, user IDs and user names). Every property wraps one
 * private field and uses the same setter pattern. The setter returns early when the new value
 * equals the stored one; otherwise it stores the value and calls OnPropertyChanged with the
 * property's name, so the change call happens only on a real change. All properties are
 * DataMembers and take part in data contract serialization. The Required and MaxLength annotations
 * on Name and Description apply only when something validates the model; the setters do not
 * enforce them.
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
    public class PlanningGroup : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        /// <summary>
        /// The backing fields are hidden from debugger variable windows so only the public
        /// properties show there; each property below reads and writes exactly one of these fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createdTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? updatedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? createdBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createdByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? updatedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string updatedByName;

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
                // Skipping equal values keeps OnPropertyChanged from firing when a caller writes
                // back the current ID; setting 5 over 5 leaves everything untouched.
                if (id == value) return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        #endregion

        #region Name

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // The setter accepts any string, including null or text longer than 50 characters.
                // The Required rule (null, empty or whitespace-only text fails) and the MaxLength
                // rule above are checked only when the model is validated. Ordinal comparison is
                // case-sensitive and treats null and empty as different, so changing "Pump" to
                // "pump", or null to "", stores the value and makes the change call.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion


        #region Description

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get => description;
            set
            {
                // Description shares the 50-character limit but has no Required rule, so null or
                // empty text passes validation; the comparison is ordinal as for Name.
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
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
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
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
                // The static object Equals handles the nullable: null against null is equal and
                // null against a value is not, so clearing a set timestamp to null does store it
                // and make the change call.
                if (Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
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
                // Same null-aware check as UpdatedTimestamp; changing 3 to null or null to 3
                // notifies, while null to null does not.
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
                // Ordinal, case-sensitive check; this name is a separate field and is neither
                // derived from CreatedBy nor kept in step with it here.
                if (string.Equals(createdByName, value, StringComparison.Ordinal)) return;
                createdByName = value;
                OnPropertyChanged("CreatedByName");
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
                // Null-aware comparison through the static Equals, as for CreatedBy.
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
                // Ordinal comparison; this name is set independently of UpdatedBy.
                if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return;
                updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        #endregion
    }
}

/*
 * Carries only the editable part of a planning group (ID, Name and Description), without the audit
 * timestamps and user fields, as a serializable model. Each setter stores a new value and calls
 * OnPropertyChanged with the property name only when the value differs from the current one. The
 * Name and Description annotations, required and at most 50 characters, take effect only when the
 * model is validated.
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
    public class PlanningGroupEdit : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;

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
                // An unchanged ID returns before anything is stored or notified.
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
                // Ordinal comparison, so a case-only change such as "A" to "a" counts as a change
                // and notifies; length and required rules are not checked here.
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
                // The comparison is ordinal; null and empty text are distinct values here and both
                // pass validation, since Description has no Required rule.
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        #endregion
    }
}

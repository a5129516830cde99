/*
 * Holds just the editable fields of a preventive condition (ID, Name and Factor), without the
 * audit data, as a serializable model. Each setter returns early on an unchanged value; otherwise
 * it stores the value and calls OnPropertyChanged with the property name. Name's required and
 * 50-character annotations apply only when the model is validated.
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
    public class PreventiveConditionEdit : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float factor;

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
                // Ordinal comparison, so a case-only change notifies; any string is accepted until
                // validation runs.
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
                // Exact float comparison; a NaN assigned over NaN is never equal, so it is stored
                // and notified each time.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged("Factor");
            }
        }

        #endregion
    }
}

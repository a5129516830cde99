using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Represents a connector.
    /// </summary>
    /// <seealso cref="Ralronix.Domain.Common.DataValidatingModel" />
    [DataContract]
    public class Connector : DataValidatingModel
    {
        #region Private variables
        /// <summary>
        /// The identifier
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// The name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        /// <summary>
        /// The description
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        /// <summary>
        /// The ip address
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ipAddress;
        /// <summary>
        /// The KPI scheduler mode
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KpiSchedulerMode kpiSchedulerMode;
        /// <summary>
        /// The edited ID ,  user id
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        /// <summary>
        /// The time when it was last edited
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(Order = 1)]
        public int ID
        {
            // The identifier takes part in data contract serialization at Order 1, so the position
            // of each member in the stream is fixed by these Order values rather than by
            // declaration order.
            get => id;
            set
            {
                // Equal values return early, so repeated assignments raise no change notification
                // and editing screens do not refresh needlessly.
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Order = 2)]
        [Required]
        [MaxLength(10)]
        public string Name
        {
            // Required and MaxLength(10) are checked only when validation runs. The setter accepts
            // longer or null names without complaint.
            get => name;
            set
            {
                // String.Equals is ordinal and case-sensitive: a change of letter case raises a
                // notification, and assigning null when the value is already null raises none.
                if (String.Equals(name, value))
                    return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [DataMember(Order = 3)]
        [Required]
        [MaxLength(30)]
        public string Description
        {
            // Required and MaxLength(30) apply only through validation, never in the setter.
            get => description;
            set
            {
                if (String.Equals(description, value))
                    return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// Gets or sets the ip address.
        /// </summary>
        /// <value>The ip address.</value>
        [DataMember(Order = 4)]
        [Required]
        [MaxLength(50)]
        public string IpAddress
        {
            // The value is kept as free text up to 50 characters. Nothing here checks that it is a
            // well-formed address.
            get => ipAddress;
            set
            {
                if (String.Equals(ipAddress, value))
                    return;
                ipAddress = value;
                OnPropertyChanged(nameof(IpAddress));
            }
        }
        /// <summary>
        /// Gets or sets the KPI scheduler mode.
        /// </summary>
        /// <value>The KPI scheduler mode.</value>
        [DataMember(Order = 5)]
        public KpiSchedulerMode KpiSchedulerMode
        {
            get => kpiSchedulerMode;
            set
            {
                // Enum values compare by their underlying number, so assigning an undefined
                // numeric value still counts as a change.
                if (kpiSchedulerMode == value)
                    return;
                kpiSchedulerMode = value;
                OnPropertyChanged(nameof(KpiSchedulerMode));
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>The edited ID ,  user id.</value>
        [DataMember( Order  = 6 )]
        public int EditedBy {
            get => this.editedBy;
            set {
                // The notification below names the property with a string literal, so that literal
                // must be edited by hand if the property is renamed.
                if ( this.editedBy == value ) return;
                this.editedBy = value;
                OnPropertyChanged( "EditedBy" );
            }
        }
        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>The time when it was last edited</value>
        [DataMember( Order  = 7 )]
        public DateTime EditedTimestamp {
            get => this.editedTimestamp;
            set {
                // DateTime.Equals compares ticks only and ignores Kind, so a Utc and a Local value
                // with the same ticks count as unchanged.
                if ( DateTime.Equals( this.editedTimestamp , value ) ) return;
                this.editedTimestamp = value;
                OnPropertyChanged( "EditedTimestamp" );
            }
        }
        #endregion

    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// The data connector entity
    /// </summary>
    /// <seealso cref="Ralronix.Domain.Common.DataValidatingModel" />
    /// <seealso cref="Quaveno.Service.Shared.Common.IDescribedItem" />
    [DataContract]
    public class DataConnectorDTO : DataValidatingModel, IDescribedItem
    {
        /// <summary>The identifier</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>The name</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        /// <summary>The description</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        /// <summary>The buffering</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool bypassBuffer;
        /// <summary>The last connection</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime lastConnection;
        /// <summary>The create connector required</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool createCollectorRequired;
        /// <summary>The tag groups</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tagGroups;
        /// <summary>The opc group time</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int opcGroupTime;
        /// <summary>The ip address</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ipAddress;
        /// <summary>The kpi scheduler mode</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KpiSchedulerMode kpiSchedulerMode;
        /// <summary>The edited by</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        /// <summary>The edited by name</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        /// <summary>The edited timestamp</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;


        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember]
        public int ID
        {
            get => this.id;
            set
            {
                // Assigning the same value returns before notifying, so repeated writes from
                // binding or deserialization raise no spurious change events.
                if (this.id == value)
                    return;

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(10)]
        [Display(Name = nameof(Strings.OpcDataConnector), ResourceType = typeof(Strings))]
        public string Name
        {
            get => this.name;
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change and
                // raises a notification; equal text, including two nulls, returns early without
                // one.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;

                // The field is assigned before the notification so that handlers reading Name see
                // the new value.
                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(30)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => this.description;
            set
            {
                // Description is required and limited to 30 characters by its attributes, but the
                // setter stores any value; the limits are checked only when the model is
                // validated.
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;

                this.description = value;
                this.OnPropertyChanged(nameof(this.Description));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [buffering].
        /// </summary>
        /// <value><c>true</c> if [buffering]; otherwise, <c>false</c>.</value>
        [DataMember]
        [Display(Name = nameof(Strings.BypassBuffer), ResourceType = typeof(Strings))]
        public bool BypassBuffer
        {
            get => this.bypassBuffer;
            set
            {
                // Each value-type setter follows the same pattern: compare, return if equal,
                // store, then notify with the property name taken by nameof so a rename keeps the
                // event name in step.
                if (this.bypassBuffer == value)
                    return;

                this.bypassBuffer = value;
                this.OnPropertyChanged(nameof(this.BypassBuffer));
            }
        }

        /// <summary>
        /// Gets or sets the last connection.
        /// </summary>
        /// <value>The last connection.</value>
        [DataMember]
        [Display(Name = nameof(Strings.LastConnection), ResourceType = typeof(Strings))]
        public DateTime LastConnection
        {
            get => this.lastConnection;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a local and a UTC value
                // with the same ticks count as unchanged and raise no event.
                if (DateTime.Equals(this.lastConnection, value))
                    return;

                this.lastConnection = value;
                this.OnPropertyChanged(nameof(this.LastConnection));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [create connector required].
        /// </summary>
        /// <value><c>true</c> if [create connector required]; otherwise, <c>false</c>.</value>
        [DataMember]
        [Display(Name = nameof(Strings.CreateConnectorRequired), ResourceType = typeof(Strings))]
        public bool CreateCollectorRequired
        {
            get => this.createCollectorRequired;
            set
            {
                // The property is named CreateCollectorRequired while its field comment and
                // display resource speak of a connector; the serialized member name follows the
                // property.
                if (this.createCollectorRequired == value)
                    return;

                this.createCollectorRequired = value;
                this.OnPropertyChanged(nameof(this.CreateCollectorRequired));
            }
        }

        /// <summary>
        /// Gets or sets the tag groups.
        /// </summary>
        /// <value>The tag groups.</value>
        [DataMember]
        [Display(Name = nameof(Strings.TagGroups), ResourceType = typeof(Strings))]
        public int TagGroups
        {
            get => this.tagGroups;
            set
            {
                if (this.tagGroups == value)
                    return;

                this.tagGroups = value;
                this.OnPropertyChanged(nameof(this.TagGroups));
            }
        }

        /// <summary>
        /// Gets or sets the opc group time.
        /// </summary>
        /// <value>The opc group time.</value>
        [DataMember]
        [Display(Name = nameof(Strings.OpcGroupTime), ResourceType = typeof(Strings))]
        public int OpcGroupTime
        {
            get => this.opcGroupTime;
            set
            {
                if (this.opcGroupTime == value)
                    return;

                this.opcGroupTime = value;
                this.OnPropertyChanged(nameof(this.OpcGroupTime));
            }
        }

        /// <summary>
        /// Gets or sets the ip address.
        /// </summary>
        /// <value>The ip address.</value>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.IpAddress), ResourceType = typeof(Strings))]
        public string IpAddress
        {
            get => this.ipAddress;
            set
            {
                // IpAddress is stored as free text of up to 50 characters; nothing here parses or
                // checks its format, and the same ordinal comparison decides whether a change is
                // raised.
                if (string.Equals(this.ipAddress, value, StringComparison.Ordinal))
                    return;

                this.ipAddress = value;
                this.OnPropertyChanged(nameof(this.IpAddress));
            }
        }

        /// <summary>
        /// Gets or sets the kpi scheduler mode.
        /// </summary>
        /// <value>
        /// The kpi scheduler mode.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.KpiSchedulerMode), ResourceType = typeof(Strings))]
        public KpiSchedulerMode KpiSchedulerMode
        {
            get => this.kpiSchedulerMode;
            set
            {
                // Enum comparison uses the underlying numeric value, so an undefined numeric value
                // is stored and notified like any defined member.
                if (this.kpiSchedulerMode == value)
                    return;

                this.kpiSchedulerMode = value;
                this.OnPropertyChanged(nameof(this.KpiSchedulerMode));
            }
        }

        /// <summary>Gets or sets the edited by.</summary>
        /// <value>The edited by.</value>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value)
                    return;

                this.editedBy = value;
                this.OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        /// <summary>Gets or sets the edited by.</summary>
        /// <value>The edited by.</value>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                // EditedByName shares the EditedBy display resource with the numeric EditedBy, so
                // both show under the same label when rendered.
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                    return;

                this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        /// <summary>Gets or sets the edited timestamp.</summary>
        /// <value>The edited timestamp.</value>
        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                if (DateTime.Equals(this.editedTimestamp, value))
                    return;

                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }
    }
}

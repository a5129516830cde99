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
    /// The opc data collector entity
    /// </summary>
    /// <seealso cref="Ralronix.Domain.Common.DataValidatingModel" />
    /// <seealso cref="Quaveno.Service.Shared.Common.IEntity{T}" />
    [DataContract]
    public class DataGroup : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>The identifier</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>The name</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        /// <summary>The opc server identifier</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int opcServerID;
        /// <summary>The opc server</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opcServer;
        /// <summary>The opc data collector</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opcDataCollector;
        /// <summary>The enabled</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enabled;
        /// <summary>The update rate</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enableUpdateRate;
        /// <summary>The dead band</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double deadBand;
        /// <summary>The rate</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double rate;
        /// <summary>The multiple tags</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool multipleOpcTags;
        /// <summary>The maximum number tags</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int maxNumberTags;
        /// <summary>The edited by</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        /// <summary>The edited by name</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        /// <summary>The edited timestamp</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        /// <summary>The retrieval mode</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RetrievalMode retrievalMode;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(Order = 1)]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id == value)
                    return;

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 2, IsRequired = true)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        [Display(Name = nameof(Strings.OpcGroup), ResourceType = typeof(Strings))]
        public string Name
        {
            get => this.name;
            set
            {
                // Name is required, at most 100 characters here, and marked IsRequired for the
                // data contract, so deserialization fails when the member is absent from the
                // payload.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;

                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Gets or sets the opc server identifier.
        /// </summary>
        /// <value>
        /// The opc server identifier.
        /// </value>
        [DataMember(Order = 3)]
        [Range(1, double.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired), ErrorMessageResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.OpcServer), ResourceType = typeof(Strings))]
        public int OpcServerID
        {
            get => this.opcServerID;
            set
            {
                // The Range attribute treats zero or a negative identifier as a missing server,
                // reporting the localized required-field message; the setter itself still accepts
                // any value.
                if (this.opcServerID == value)
                    return;

                this.opcServerID = value;
                this.OnPropertyChanged(nameof(this.OpcServerID));
            }
        }

        /// <summary>
        /// Gets or sets the opc server.
        /// </summary>
        /// <value>
        /// The opc server.
        /// </value>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.OpcServer), ResourceType = typeof(Strings))]
        public string OpcServer
        {
            get => this.opcServer;
            set
            {
                // OpcServer holds text alongside OpcServerID and is not kept in step with it here;
                // changing one raises no event for the other.
                if (string.Equals(this.opcServer, value, StringComparison.Ordinal))
                    return;

                this.opcServer = value;
                this.OnPropertyChanged(nameof(this.OpcServer));
            }
        }

        /// <summary>
        /// Gets or sets the opc data collector.
        /// </summary>
        /// <value>
        /// The opc data collector.
        /// </value>
        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.DataCollector), ResourceType = typeof(Strings))]
        public string OpcDataCollector
        {
            get => this.opcDataCollector;
            set
            {
                if (string.Equals(this.opcDataCollector, value, StringComparison.Ordinal))
                    return;

                this.opcDataCollector = value;
                this.OnPropertyChanged(nameof(this.OpcDataCollector));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="DataGroup"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.Enabled), ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get => this.enabled;
            set
            {
                // Enabled, EnableUpdateRate and MultipleOpcTags are independent flags; setting one
                // does not change or validate the others.
                if (this.enabled == value)
                    return;

                this.enabled = value;
                this.OnPropertyChanged(nameof(this.Enabled));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable update rate].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable update rate]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.UpdateRate), ResourceType = typeof(Strings))]
        public bool EnableUpdateRate
        {
            get => this.enableUpdateRate;
            set
            {
                if (this.enableUpdateRate == value)
                    return;

                this.enableUpdateRate = value;
                this.OnPropertyChanged(nameof(this.EnableUpdateRate));
            }
        }

        /// <summary>
        /// Gets or sets the dead band.
        /// </summary>
        /// <value>
        /// The dead band.
        /// </value>
        [DataMember(Order = 8)]
        [Display(Name = nameof(Strings.Deadband), ResourceType = typeof(Strings))]
        public double DeadBand
        {
            get => this.deadBand;
            set
            {
                // Exact double equality: a NaN value never equals itself, so assigning NaN again
                // always raises a change event, while 0.0 and -0.0 compare equal and do not.
                if (this.deadBand == value)
                    return;

                this.deadBand = value;
                this.OnPropertyChanged(nameof(this.DeadBand));
            }
        }

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        /// <value>
        /// The rate.
        /// </value>
        [DataMember(Order = 9)]
        [Display(Name = nameof(Strings.ScanRate), ResourceType = typeof(Strings))]
        public double ScanRate
        {
            get => this.rate;
            set
            {
                // ScanRate is backed by the field named rate; as with DeadBand, exact equality
                // decides whether a notification is raised, so values differing only in the last
                // bit count as changes.
                if (this.rate == value)
                    return;

                this.rate = value;
                this.OnPropertyChanged(nameof(this.ScanRate));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [multiple tags].
        /// </summary>
        /// <value>
        /// <c>true</c> if [multiple tags]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 10)]
        [Display(Name = nameof(Strings.MultipleOpcTags), ResourceType = typeof(Strings))]
        public bool MultipleOpcTags
        {
            get => this.multipleOpcTags;
            set
            {
                if (this.multipleOpcTags == value)
                    return;

                this.multipleOpcTags = value;
                this.OnPropertyChanged(nameof(this.MultipleOpcTags));
            }
        }

        /// <summary>
        /// Gets or sets the maximum number tags.
        /// </summary>
        /// <value>
        /// The maximum number tags.
        /// </value>
        [DataMember(Order = 11)]
        [Display(Name = nameof(Strings.MaximumNumberOfTags), ResourceType = typeof(Strings))]
        public int MaxNumberTags
        {
            get => this.maxNumberTags;
            set
            {
                // MaxNumberTags has no Range attribute, so zero or negative limits pass
                // validation; any meaning they carry is decided by the code that reads this
                // record.
                if (this.maxNumberTags == value)
                    return;

                this.maxNumberTags = value;
                this.OnPropertyChanged(nameof(this.MaxNumberTags));
            }
        }

        /// <summary>Gets or sets the edited by.</summary>
        /// <value>The edited by.</value>
        [DataMember(Order = 12)]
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
        [DataMember(Order = 13)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                    return;

                this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        /// <summary>Gets or sets the edited timestamp.</summary>
        /// <value>The edited timestamp.</value>
        [DataMember(Order = 14)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                // As in the connector record, DateTime.Equals ignores Kind, so a timestamp
                // differing only in Kind raises no change event.
                if (DateTime.Equals(this.editedTimestamp, value))
                    return;

                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

        /// <summary>Gets or sets the retrieval mode.</summary>
        /// <value>The retrieval mode.</value>
        [DataMember(Order = 15)]
        [Display(Name = nameof(Strings.RetrievalMode), ResourceType = typeof(Strings))]
        public RetrievalMode RetrievalMode
        {
            get => this.retrievalMode;
            set
            {
                // RetrievalMode is serialized last among the original members by its Order of 15;
                // an undefined numeric enum value is stored and notified as it is.
                if (this.retrievalMode == value)
                    return;

                this.retrievalMode = value;
                this.OnPropertyChanged(nameof(this.RetrievalMode));
            }
        }

        /// <summary>
        /// Members are serialized in Order sequence; new members take the next number so existing
        /// payloads keep their layout.
        /// </summary>
        [DataMember(Order = 16)]
        [Display(Name = nameof(Strings.EnableGroupMultiplexation), ResourceType = typeof(Strings))]
        public bool GroupMultiplexationEnabled
        {
            // The backing fields for this property and GroupTime are declared after their
            // properties; field order does not affect serialization, which follows the DataMember
            // Order values.
            get => this.groupMultiplexationEnabled;
            set
            {
                // Same early return as the other setters: only a real change of the flag raises a
                // notification.
                if (this.groupMultiplexationEnabled == value)
                    return;

                this.groupMultiplexationEnabled = value;
                this.OnPropertyChanged(nameof(this.GroupMultiplexationEnabled));
            }
        }

        /// <summary>The group multiplexation enabled</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool groupMultiplexationEnabled;
        /// <summary>The multiplexation time</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int groupTime;


        /// <summary>
        /// GroupTime has no range check, so zero or negative values pass validation and are stored
        /// unchanged.
        /// </summary>
        [DataMember(Order = 17)]
        [Display(Name = nameof(Strings.GroupTime), ResourceType = typeof(Strings))]
        public int GroupTime
        {
            // Returns the backing field directly; the value is not derived from or tied to
            // GroupMultiplexationEnabled in this class.
            get => this.groupTime;
            set
            {
                if (this.groupTime == value)
                    return;

                this.groupTime = value;
                this.OnPropertyChanged(nameof(this.GroupTime));
            }
        }

    }
}

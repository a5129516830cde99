/*
 * Describes one data collector for data-contract transfer: name, description, IP address,
 * buffer-bypass and create-required flags, last connection time, tag group count, OPC group time
 * and last-edit audit fields. Unlike the other configuration records here it implements no entity
 * interfaces and uses no Display or Required annotations; its rules come from DataMember
 * IsRequired and MaxLength. Every member has an explicit Order from 1 to 12. Setters skip equal
 * values and otherwise store the value and call the inherited OnPropertyChanged with the property
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class DataCollector : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool bypassBuffer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime lastConnection;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool createCollectorRequired;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tagGroups;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int opcGroupTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ipAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        /// <summary>
        /// With explicit Order the serializer writes members by number, breaking ties
        /// alphabetically, so 1 to 12 keep this sequence whatever the property names.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id == value)
                    return;
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// IsRequired makes deserialization fail when the Name element is missing from the data;
        /// MaxLength(10) rejects 11 characters or more but passes null, as there is no Required
        /// annotation.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true), MaxLength(10)]
        public string Name
        {
            get => this.name;
            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Same checks as Name, with a 30-character limit.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true), MaxLength(30)]
        public string Description
        {
            get => this.description;
            set
            {
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;
                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Not IsRequired, so when this member is absent the field stays false, since the
        /// data-contract serializer does not run constructors.
        /// </summary>
        [DataMember(Order = 4)]
        public bool BypassBuffer
        {
            get => this.bypassBuffer;
            set
            {
                if (this.bypassBuffer == value)
                    return;
                this.bypassBuffer = value;
                this.OnPropertyChanged("BypassBuffer");
            }
        }

        [DataMember(Order = 5)]
        public DateTime LastConnection
        {
            get => this.lastConnection;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so a value differing only in
                // Kind raises no notification; an absent member leaves DateTime.MinValue.
                if (DateTime.Equals(this.lastConnection, value))
                    return;
                this.lastConnection = value;
                this.OnPropertyChanged("LastConnection");
            }
        }

        [DataMember(Order = 6)]
        public bool CreateCollectorRequired
        {
            get => this.createCollectorRequired;
            set
            {
                if (this.createCollectorRequired == value)
                    return;
                this.createCollectorRequired = value;
                this.OnPropertyChanged("CreateCollectorRequired");
            }
        }

        /// <summary>
        /// No range rule here or on OpcGroupTime, so 0 and negative values pass validation.
        /// </summary>
        [DataMember(Order = 7)]
        public int TagGroups
        {
            get => this.tagGroups;
            set
            {
                if (this.tagGroups == value)
                    return;
                this.tagGroups = value;
                this.OnPropertyChanged("TagGroups");
            }
        }

        [DataMember(Order = 8)]
        public int OpcGroupTime
        {
            get => this.opcGroupTime;
            set
            {
                if (this.opcGroupTime == value)
                    return;
                this.opcGroupTime = value;
                this.OnPropertyChanged("OpcGroupTime");
            }
        }

        /// <summary>
        /// Plain text with a 50-character limit; no format is checked, so any string up to 50
        /// characters, or null, passes annotation validation, while IsRequired still demands the
        /// element on deserialization.
        /// </summary>
        [DataMember(Order = 9, IsRequired = true), MaxLength(50)]
        public string IpAddress
        {
            get => this.ipAddress;
            set
            {
                if (string.Equals(this.ipAddress, value, StringComparison.Ordinal))
                    return;
                this.ipAddress = value;
                this.OnPropertyChanged("IpAddress");
            }
        }

        /// <summary>
        /// Audit fields have no rules, so 0, null and DateTime.MinValue pass.
        /// </summary>
        [DataMember(Order = 10)]
        public int EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value)
                    return;
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 11)]
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                    return;
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 12)]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                if (DateTime.Equals(this.editedTimestamp, value))
                    return;
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}

/*
 * Describes one configured service as a bindable, validatable model: identity, name, description,
 * type, address, optional identifier, enabled flag, edit audit fields and links to a data
 * collector and a host. Every setter compares the incoming value with its private backing field.
 * It assigns the value and calls the base class's OnPropertyChanged with the property name only on
 * a real change, so re-assigning an equal value raises nothing. Data annotations drive validation
 * and labels, and each Display key is looked up on the Strings resource type.
 */
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ServiceDTO : DataValidatingModel, IName, IEntity<int>
    {
        
        /// <summary>
        /// AutoGenerateField = false keeps the key out of automatically generated forms and grids,
        /// while it is still serialized.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return id; }
            set
            {
                if ((id != value))
                {
                    id = value;
                    // The string passed must match the property name exactly, and every setter
                    // below follows the same rule; after a rename, a stale literal would notify
                    // listeners about a property that does not exist.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects null, empty or whitespace-only names, and any name longer than 4000
        /// characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(4000)]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        public string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison is case-sensitive: changing "pump" to "Pump" counts as a
                // change and raises a notification.
                if ((string.Equals(name, value, StringComparison.Ordinal) != true))
                {
                    name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description
        {
            get { return description; }
            set
            {
                if ((string.Equals(description, value, StringComparison.Ordinal) != true))
                {
                    description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Required on this enum and on IsEnabled is always met, because a value type is never
        /// null; only Name and Address can fail it.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Type", ResourceType = typeof(Strings))]
        public ServiceType Type
        {
            get { return type; }
            set
            {
                if ((type != value))
                {
                    type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Address", ResourceType = typeof(Strings))]
        public string Address
        {
            get { return address; }
            set
            {
                if ((string.Equals(address, value, StringComparison.Ordinal) != true))
                {
                    address = value;
                    this.OnPropertyChanged("Address");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "Identifier", ResourceType = typeof(Strings))]
        public Guid? Identifier
        {
            get { return identifier; }
            set
            {
                // The comparison goes through the getter and boxes both sides, so two nulls are
                // equal, and setting null on a field that is already null raises nothing.
                if ((Nullable<Guid>.Equals(Identifier,value) != true))
                {
                    identifier = value;
                    this.OnPropertyChanged("Identifier");
                }
            }
        }
        
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if ((isEnabled != value))
                {
                    isEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if ((editedBy != value))
                {
                    editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind, local
                // versus UTC, is treated as unchanged and is not stored.
                if ((DateTime.Equals(editedTimestamp,value) != true))
                {
                    editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        
        /// <summary>
        /// Shown under the DataCollector label, though the property, its backing field and the
        /// notification string all use the IdDataColector spelling.
        /// </summary>
        [DataMember]
        [Display(Name = "DataCollector", ResourceType = typeof(Strings))]
        public int IdDataColector
        {
            get { return idDataColector; }
            set
            {
                if ((idDataColector != value))
                {
                    idDataColector = value;
                    this.OnPropertyChanged("IdDataColector");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "Host", ResourceType = typeof(Strings))]
        public int IdHost
        {
            get { return idHost; }
            set
            {
                if ((idHost != value))
                {
                    idHost = value;
                    this.OnPropertyChanged("IdHost");
                }
            }
        }
        
        /// <summary>
        /// Labelled with the Service key, separate from the Name property above.
        /// </summary>
        [DataMember]
        [Display(Name = "Service", ResourceType = typeof(Strings))]
        public string ServiceName
        {
            get { return serviceName; }
            set
            {
                if ((string.Equals(serviceName, value, StringComparison.Ordinal) != true))
                {
                    serviceName = value;
                    this.OnPropertyChanged("ServiceName");
                }
            }
        }
        
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the properties appear when
        /// inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ServiceType type;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string address;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid? identifier;
        
        /// <summary>
        /// A newly constructed service starts enabled; IsEnabled must be set to false explicitly to
        /// get a disabled one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEnabled = true;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idDataColector;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idHost;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string serviceName;
    }
}

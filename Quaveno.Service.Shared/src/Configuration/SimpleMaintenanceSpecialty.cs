/*
 * Describes a maintenance specialty as a bindable, validatable model: an id, a name and two
 * independent boolean switches. Each setter stores the value and calls OnPropertyChanged with its
 * property name only when the value actually changes.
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
    public class SimpleMaintenanceSpecialty : DataValidatingModel, IName, IEntity<int>
    {
        
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if ((id != value))
                {
                    id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects null, empty or whitespace-only names, and any name longer than 50
        /// characters; the label comes from the MaintenanceSpecialty key on Strings.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(Name = "MaintenanceSpecialty", ResourceType = typeof(Strings))]
        public string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change.
                if ((string.Equals(name, value, StringComparison.Ordinal) != true))
                {
                    name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// The two flags are not tied to each other here; both, either or neither may be true at
        /// once.
        /// </summary>
        [DataMember]
        [Display(Name = "IctProvisory", ResourceType = typeof(Strings))]
        public bool ICTProvisoryEnable
        {
            get { return ictProvisoryEnable; }
            set
            {
                if ((ictProvisoryEnable != value))
                {
                    ictProvisoryEnable = value;
                    // The notification string must match the property name, including its ICT
                    // capitals, or listeners bound to ICTProvisoryEnable miss the change.
                    this.OnPropertyChanged("ICTProvisoryEnable");
                }
            }
        }
        
        [DataMember]
        [Display(Name = "IctPermanent", ResourceType = typeof(Strings))]
        public bool ICTPermanentEnable
        {
            get { return ictPermanentEnable; }
            set
            {
                if ((ictPermanentEnable != value))
                {
                    ictPermanentEnable = value;
                    this.OnPropertyChanged("ICTPermanentEnable");
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ictProvisoryEnable;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ictPermanentEnable;
    }
}

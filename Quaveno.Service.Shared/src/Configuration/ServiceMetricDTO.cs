/*
 * Describes one metric collected for a service: links to a service and a tag, a metric number,
 * name, settings and category text, a service type, scan rate, unit, port, enabled flag and an
 * attached MetricTagConfigurationDTO. Each setter stores the value and calls OnPropertyChanged
 * with the property name only when the new value differs from the backing field, so listeners see
 * one notification per real change. Descriptions for three properties are looked up on the Strings
 * resource type.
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
    public class ServiceMetricDTO : DataValidatingModel, IName, IEntity<int>
    {
        /// <summary>
        /// The four integer keys are serialized but hidden from automatically generated forms and
        /// grids by AutoGenerateField = false.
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
                    // The literal must equal the property name, and each setter in this class
                    // follows the same rule, so renaming a property means updating its string too.
                    OnPropertyChanged("ID");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int IDService         
        {
            get { return idService; }
            set
            {
                if ((idService != value))
                {
                    idService = value;
                    OnPropertyChanged("IDService");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int IDTag
        {
            get { return idTag; }
            set
            {
                if ((idTag != value))
                {
                    idTag = value;
                    OnPropertyChanged("IDTag");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int Metric
        {
            get { return metric; }
            set
            {
                if ((metric != value))
                {
                    metric = value;
                    OnPropertyChanged("Metric");
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison makes the check case-sensitive, so a change of letter case
                // alone still raises a notification.
                if ((string.Equals(name, value, StringComparison.Ordinal) != true))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Settings is held as an opaque string; nothing in this class parses or validates its
        /// content.
        /// </summary>
        [DataMember]
        public string Settings
        {
            get { return settings; }
            set
            {
                if ((string.Equals(settings, value, StringComparison.Ordinal) != true))
                {
                    settings = value;
                    OnPropertyChanged("Settings");
                }
            }
        }

        [DataMember]
        public string Category
        {
            get { return category; }
            set
            {
                if ((string.Equals(category, value, StringComparison.Ordinal) != true))
                {
                    category = value;
                    OnPropertyChanged("Category");
                }
            }
        }

        /// <summary>
        /// ServiceType is a plain int here, unlike the ServiceType enum used by ServiceDTO, so any
        /// integer is accepted.
        /// </summary>
        [DataMember]
        public int ServiceType
        {
            get { return serviceType; }
            set
            {
                if ((serviceType != value))
                {
                    serviceType = value;
                    OnPropertyChanged("ServiceType");
                }
            }
        }

        /// <summary>
        /// With ResourceType set, the Description value is a key on Strings rather than literal
        /// text; the same holds for ScanRate and EngUnit below.
        /// </summary>
        [DataMember]
        [Display(Description = "Description", ResourceType = typeof(Strings))]
        public string Description
        {
            get { return description; }
            set
            {
                if ((string.Equals(description, value, StringComparison.Ordinal) != true))
                {
                    description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// No range is enforced, so zero or negative rates pass through unchanged.
        /// </summary>
        [DataMember]
        [Display(Description = "ScanRate", ResourceType = typeof(Strings))]
        public int ScanRate
        {
            get { return scanRate; }
            set
            {
                if ((scanRate != value))
                {
                    scanRate = value;
                    OnPropertyChanged("ScanRate");
                }
            }
        }

        [DataMember]
        [Display(Description = "EngUnits", ResourceType = typeof(Strings))]
        public string EngUnit
        {
            get { return engUnit; }
            set
            {
                if ((string.Equals(engUnit, value, StringComparison.Ordinal) != true))
                {
                    engUnit = value;
                    OnPropertyChanged("EngUnit");
                }
            }
        }

        /// <summary>
        /// Unlike ServiceDTO, a new metric starts disabled, because the backing field has no
        /// initializer.
        /// </summary>
        [DataMember]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if ((isEnabled != value))
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Any int is accepted; nothing here limits the value to a valid port range.
        /// </summary>
        [DataMember]
        public int Port
        {
            get { return port; }
            set
            {
                if ((port != value))
                {
                    port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        [DataMember]
        public MetricTagConfigurationDTO TagConfiguration
        {
            get { return tagConfiguration; }
            set
            {
                // MetricTagConfigurationDTO does not override Equals, so this is a reference
                // check. Assigning a different instance with identical values raises a
                // notification, while editing properties on the instance already assigned raises
                // none.
                if ((object.Equals(tagConfiguration, value) != true))
                {
                    tagConfiguration = value;
                    OnPropertyChanged("TagConfiguration");
                }
            }
        }

        /// <summary>
        /// Fields stay hidden from the debugger, so inspection shows only the notifying properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idService;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idTag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int metric;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string settings;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string category;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int serviceType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scanRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string engUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int port;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MetricTagConfigurationDTO tagConfiguration;
    }
}

/*
 * Describes a spectral band tied to a spectral tag ID: its name, type, center frequency and
 * bandwidth, whether it is absolute and enabled, its limits, aggregation function, spectral
 * address and last-edit details. Each property keeps a private backing field, and its setter
 * raises the inherited OnPropertyChanged only when the value actually changes. The DataMember
 * Order values fix the data contract member order, and the eight members with Order 1 to 9 are
 * marked IsRequired, so DataContractSerializer rejects input that lacks any of them.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class SpectralBand : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// Backing fields, written only through the property setters below, so every change passes
        /// the equality check before notification.
        /// </summary>
        private int id;
        private int spectralTagID;
        private string name;
        private BandType bandType;
        private float centerFrequency;
        private float bandwidth;
        private bool isAbsolute;
        private bool enable;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        private ICollection<SpectralBandLimits> limits;
        private AggregateFunction aggregationType;
        private int idSpectralAddress;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        /// <summary>
        /// IsRequired makes the data contract serializer throw when this member is absent from
        /// incoming data; a value of 0 is still accepted if it is present.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public int SpectralTagID
        {
            get { return spectralTagID; }
            set
            {
                if (spectralTagID != value)
                {
                    spectralTagID = value;
                    OnPropertyChanged(nameof(SpectralTagID));
                }
            }
        }

        /// <summary>
        /// Order 3 is unused; gaps in Order are allowed, and only the relative order of members
        /// matters.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public string Name
        {
            get { return name; }
            set
            {
                // String != compares contents, so setting an equal string from a different
                // instance raises no notification, while switching between null and an empty
                // string does count as a change.
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public BandType BandType
        {
            get { return bandType; }
            set
            {
                if (bandType != value)
                {
                    bandType = value;
                    OnPropertyChanged(nameof(BandType));
                }
            }
        }


        /// <summary>
        /// Float != means NaN never equals itself, so assigning NaN raises a notification on every
        /// set; 0 and -0 compare equal and do not.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        [Display(ResourceType = typeof(Strings), Name = "CenterFrequency")]
        public float CenterFrequency
        {
            get { return centerFrequency; }
            set
            {
                if (centerFrequency != value)
                {
                    centerFrequency = value;
                    OnPropertyChanged(nameof(CenterFrequency));
                }
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        [Display(ResourceType = typeof(Strings), Name = "Bandwidth")]
        public float Bandwidth
        {
            get { return bandwidth; }
            set
            {
                if (bandwidth != value)
                {
                    bandwidth = value;
                    OnPropertyChanged(nameof(Bandwidth));
                }
            }
        }

        /// <summary>
        /// Declared before Enable but given Order 9, so in serialized output Enable (Order 8) comes
        /// first.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        [Display(ResourceType = typeof(Strings), Name = "IsAbsolute")]
        public bool IsAbsolute
        {
            get { return isAbsolute; }
            set
            {
                if (isAbsolute != value)
                {
                    isAbsolute = value;
                    OnPropertyChanged(nameof(IsAbsolute));
                }
            }
        }


        [DataMember(IsRequired = true, Order = 8)]
        [Display(ResourceType = typeof(Strings), Name = "Enable")]
        public bool Enable
        {
            get { return enable; }
            set
            {
                if (enable != value)
                {
                    enable = value;
                    OnPropertyChanged(nameof(Enable));
                }
            }
        }

        /// <summary>
        /// EditedBy and the members after it are optional with no IsRequired, so when they are
        /// missing on input they stay at their defaults.
        /// </summary>
        [DataMember(Order = 10)]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy != value)
                {
                    editedBy = value;
                    OnPropertyChanged(nameof(EditedBy));
                }
            }

        }

        [DataMember(Order = 11)]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (editedByName != value)
                {
                    editedByName = value;
                    OnPropertyChanged(nameof(EditedByName));
                }
            }

        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs just in Kind is ignored
        /// and the stored Kind stays.
        /// </summary>
        [DataMember(Order = 12)]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                if (editedTimestamp != value)
                {
                    editedTimestamp = value;
                    OnPropertyChanged(nameof(EditedTimestamp));
                }
            }

        }

        [DataMember(Order = 13)]
        public ICollection<SpectralBandLimits> Limits
        {
            get { return limits; }
            set
            {
                // The static Equals checks reference identity first and then calls the
                // collection's own Equals, which for ordinary collections is reference equality:
                // assigning a new collection with equal contents still notifies, while adding or
                // removing items in the current collection raises nothing here.
                if (!Equals(Limits, value))
                {
                    limits = value;
                    OnPropertyChanged(nameof(Limits));
                }
            }

        }

        [DataMember(Order = 14)]
        [Display(ResourceType = typeof(Strings), Name = "AggregateFunction")]
        public AggregateFunction AggregationType
        {
            get { return aggregationType; }
            set
            {
                if (aggregationType != value)
                {
                    aggregationType = value;
                    OnPropertyChanged(nameof(AggregationType));
                }
            }

        }

        [DataMember(Order = 15)]
        [Display(ResourceType = typeof(Strings), Name = "AggregateFunction")]
        public int IdSpectralAddress
        {
            get { return idSpectralAddress; }
            set
            {
                if (idSpectralAddress != value)
                {
                    idSpectralAddress = value;
                    OnPropertyChanged(nameof(IdSpectralAddress));
                }
            }

        }

    }



}

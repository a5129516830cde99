/*
 * Defines a change-notifying update payload for a spectral band and two plain data contracts for
 * spectral sample readings. In the update DTO, each property setter compares the incoming value
 * with its backing field. It assigns the value and calls the inherited OnPropertyChanged with the
 * property's name only when the two differ, so listeners hear about real changes alone. Limits
 * carries a limit collection, LimitsToSave an array of limits and LimitsToDelete an array of
 * integers. The implicit conversion from SpectralBand fills only ID and Name. SpectralSampleDTO
 * groups an array of SpectralSampleDataPoint readings with raw SpectralData, a single extra data
 * point and an optional speed unit.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// Use to update Spectral band
    /// </summary>
    public class SpectralBandUpdateDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// Backing fields are written only by the matching setters, after their change check, so
        /// reading a field never triggers a notification.
        /// </summary>
        private int _ID;
        private int _SpectralTagID;
        private string _Name;
        private BandType _BandType;
        private double? _StartFrequency;
        private double? _EndFrequency;
        private bool _IsAbsolute;
        private bool _Enable;
        private ICollection<SpectralBandLimits> _Limits;
        private SpectralBandLimits[] _LimitsToSave;
        private int[] _LimitsToDelete;
        private SpectralAggregationType _AggregationType;
        private int _IdSpectralAddress;

        /// <summary>
        /// IsRequired makes DataContractSerializer reject a payload missing this element, and the
        /// Order values set write order, so Enable (8) is written before IsAbsolute (9).
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // Setting the value the field already holds is a no-op; for example, assigning 5
                // when _ID is 5 skips OnPropertyChanged.
                if (_ID != value)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int SpectralTagID
        {
            get { return _SpectralTagID; }
            set
            {
                if (_SpectralTagID != value)
                {
                    _SpectralTagID = value;
                    OnPropertyChanged("SpectralTagID");
                }
            }
        }


        [DataMember(IsRequired = true, Order = 4)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // The static string.Equals accepts null on either side: null to null raises
                // nothing, while null to "A" assigns and notifies; the comparison is ordinal and
                // case-sensitive.
                if (!string.Equals(_Name, value))
                {
                    _Name = value;
                    OnPropertyChanged("Name");
                }
            }
        }


        [DataMember(IsRequired = true, Order = 5)]
        public BandType BandType
        {
            get { return _BandType; }
            set
            {
                if (_BandType != value)
                {
                    _BandType = value;
                    OnPropertyChanged("BandType");
                }
            }
        }


        [DataMember(IsRequired = true, Order = 6)]
        [Display(Name = "CenterFrequency", ResourceType = typeof(Strings))]
        public double? StartFrequency
        {
            get
            {
                return _StartFrequency;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus any number as
                // different, so clearing an already null frequency raises no event.
                if (!Nullable.Equals(_StartFrequency, value))
                {
                    _StartFrequency = value;
                    OnPropertyChanged("StartFrequency");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        [Display(Name = "Bandwidth", ResourceType = typeof(Strings))]
        public double? EndFrequency
        {
            get
            {
                return _EndFrequency;
            }
            set
            {
                if (!Nullable.Equals(_EndFrequency, value))
                {
                    _EndFrequency = value;
                    OnPropertyChanged("EndFrequency");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 9)]
        [Display(Name = "IsAbsolute", ResourceType = typeof(Strings))]
        public bool IsAbsolute
        {
            get { return _IsAbsolute; }
            set
            {
                if (_IsAbsolute != value)
                {
                    _IsAbsolute = value;
                    OnPropertyChanged("IsAbsolute");
                }
            }
        }


        [DataMember(IsRequired = true, Order = 8)]
        [Display(Name = "Enable", ResourceType = typeof(Strings))]
        public bool Enable
        {
            get { return _Enable; }
            set
            {
                if (_Enable != value)
                {
                    _Enable = value;
                    OnPropertyChanged("Enable");
                }
            }
        }



        [DataMember(Order = 13)]
        public ICollection<SpectralBandLimits> Limits
        {
            get
            {
                return _Limits;
            }
            set
            {
                // Equals(object, object) defers to the collection's own Equals, so for types that
                // keep reference equality a new instance with identical items still notifies, and
                // adding to the existing instance notifies nothing.
                if (!Equals(_Limits, value))
                {
                    _Limits = value;
                    OnPropertyChanged("Limits");
                }
            }
        }

        /// <summary>
        /// Without an Order, DataContractSerializer writes this member and LimitsToDelete before
        /// all ordered members, in alphabetical order.
        /// </summary>
        [DataMember]
        public SpectralBandLimits[] LimitsToSave
        {
            get
            {
                return _LimitsToSave;
            }
            set
            {
                // Arrays compare by reference here, so replacing an element inside the current
                // array raises no event; assign a new array to notify.
                if (!Equals(_LimitsToSave, value))
                {
                    _LimitsToSave = value;
                    OnPropertyChanged("LimitsToSave");
                }
            }
        }

        [DataMember]
        public int[] LimitsToDelete
        {
            get
            {
                return _LimitsToDelete;
            }
            set
            {
                // The same reference rule applies, so a fresh array holding the same integers
                // still assigns and raises LimitsToDelete.
                if (!Equals(_LimitsToDelete, value))
                {
                    _LimitsToDelete = value;
                    OnPropertyChanged("LimitsToDelete");
                }
            }
        }


        [DataMember(Order = 14)]
        [Display(Name = "AggregateFunction", ResourceType = typeof(Strings))]
        public SpectralAggregationType AggregationType
        {
            get
            {
                return _AggregationType;
            }
            set
            {
                // Enum values compare by their underlying number, so only an actual switch of
                // aggregation type notifies.
                if (_AggregationType != value)
                {
                    _AggregationType = value;
                    OnPropertyChanged("AggregationType");
                }
            }
        }


        [DataMember(Order = 15)]
        [Display(Name = "AggregateFunction", ResourceType = typeof(Strings))]
        public int IdSpectralAddress
        {
            get
            {
                return _IdSpectralAddress;
            }
            set
            {
                if (_IdSpectralAddress != value)
                {
                    _IdSpectralAddress = value;
                    OnPropertyChanged("IdSpectralAddress");
                }
            }
        }

        /// <summary>
        /// Only ID and Name are copied; every other property keeps its default (0, false, null or
        /// the enum's zero value). A null model throws NullReferenceException when model.ID is
        /// read. The initializer runs the setters, so a non-default ID or Name notifies on the new
        /// instance.
        /// </summary>
        public static implicit operator SpectralBandUpdateDTO(SpectralBand model)
        {
            return new SpectralBandUpdateDTO
            {
                ID = model.ID,
                Name = model.Name
            };
        }

    }

    /// <summary>
    /// Unlike the update DTO, these auto-properties raise no change notification, and only members
    /// marked DataMember are serialized.
    /// </summary>
    [DataContract]
    public class SpectralSampleDataPoint
    {
        /// <summary>
        /// Timestamp is ordered first so each reading's time precedes its measured values in the
        /// serialized form.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "OverallAccelerationPKMax", ResourceType = typeof(Strings))]
        public double OverallAccelerationPKMax { get; set; }

        [DataMember(Order = 3)]
        [Display(Name = "OverallAccelerationPKMin", ResourceType = typeof(Strings))]
        public double OverallAccelerationPKMin { get; set; }

        [DataMember(Order = 4)]
        [Display(Name = "VelocityRMS", ResourceType = typeof(Strings))]
        public double VelocityRMS { get; set; }

        [DataMember(Order = 5)]
        [Display(Name = "AccelerationsRMS", ResourceType = typeof(Strings))]
        public double AccelerationsRMS { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "CrestFactor", ResourceType = typeof(Strings))]
        public double CrestFactor { get; set; }

    }

    [DataContract]
    public class SpectralSampleDTO
    {

        [DataMember(Order = 1)]
        public SpectralSampleDataPoint[] DataPoints { get; set; }

        /// <summary>
        /// RawData and RawDataLastDataPoint are set independently of DataPoints; nothing here keeps
        /// them consistent with the array.
        /// </summary>
        [DataMember(Order = 2)]
        public SpectralData RawData { get; set; }
        [DataMember(Order = 3)]
        public SpectralSampleDataPoint RawDataLastDataPoint { get; set; }

        /// <summary>
        /// Nullable, so a sample can carry no speed unit; the integer has no mapping to named units
        /// in this code.
        /// </summary>
        [DataMember(Order = 3)]
        public int? SpeedUnit { get; set; }
    }
}

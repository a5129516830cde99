/*
 * Holds one truck load's record for the wood tracker as a data-contract model: barcode parts, RFID
 * tag, mill entry and exit dates and times, warehouse and storage details, volume, weights,
 * humidity and a measurement status. Each property other than Barcode compares the incoming value
 * with its backing field and returns early when they are equal; otherwise it stores the value and
 * raises a change notification through OnPropertyChanged from the DataValidatingModel base, so
 * repeated assignments of the same value stay silent. Barcode has no field of its own. Reading it
 * joins the four barcode parts, and writing it slices a string back into those parts. Each part
 * setter also announces a Barcode change, so bindings on the joined string follow edits to single
 * parts. Barcode is left out of serialization, and the parts travel in its place in DataMember
 * order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.WoodTracker
{
    /// <summary>
    /// Truck Interface class.
    /// </summary>
    [DataContract]
    public class Interface : DataValidatingModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable windows, so only the public
        /// properties show there; in this class each field is written only by its own property
        /// setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _interfaceID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barCode0Region;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barCode1Serial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barCode2Number;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barCode3Source;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barCode4RfidTag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dateMillEntry;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TimeSpan? _hourMillEntry;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dateMillExit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _truckLicensePlate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TimeSpan? _hourMillExit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _warehouseSource;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _warehouseType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _storageArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? _volume;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? _grossWeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? _emptyWeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _chipperLine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _measurementTimestampStart;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _measurementTimestampEnd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? _humidity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _measurementStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _truckID;

        /// <summary>
        /// Order fixes each member's position in the data contract; the numbering runs from 1 to 23
        /// across the properties below, and Barcode takes no number.
        /// </summary>
        [DataMember(Order = 1)]
        public int InterfaceID
        {
            get => _interfaceID;
            set
            {
                if (_interfaceID == value) return;
                _interfaceID = value;
                // OnPropertyChanged takes the property name here; the event itself comes from the
                // base type, since this class declares no PropertyChanged event of its own.
                OnPropertyChanged(nameof(InterfaceID));
            }
        }

        /// <summary>
        /// Used to save the barcode in a single string. Used for storage.
        /// </summary>
        [IgnoreDataMember]
        public string Barcode
        {
            // String concatenation treats a null part as empty, so with no parts set this returns
            // a zero-length string, and with only some set the result is shorter than 15
            // characters; BarCode4RfidTag is never part of the joined value.
            get
            {
                return BarCode0Region + BarCode1Serial + BarCode2Number + BarCode3Source;
            }

            set
            {
                // The comparison is against the joined getter value rather than a stored field, so
                // assigning exactly the current concatenation returns without any notification;
                // being ordinal, it is case-sensitive.
                if (String.Equals(Barcode, value, StringComparison.Ordinal)) return;
                // Null, whitespace-only and shorter values leave all four parts as they were. For
                // example, "ABCD1234567WXYZ9" (16 characters) is split into ABC, D, 1234567 and
                // WXYZ, the final 9 is dropped, and Barcode then reads back the 15-character
                // "ABCD1234567WXYZ".
                if (!String.IsNullOrWhiteSpace(value) && !(value.Length < 15))
                {
                    // For a value of at least 15 characters, characters 0-2 go to BarCode0Region,
                    // 3 to BarCode1Serial, 4-10 to BarCode2Number and 11-14 to BarCode3Source;
                    // anything past index 14 is ignored.
                    BarCode0Region = value.Substring(0, 3);
                    BarCode1Serial = value.Substring(3, 1);
                    BarCode2Number = value.Substring(4, 7);
                    BarCode3Source = value.Substring(11, 4);
                }

                // This is raised after the guard whether or not the value was split. It comes on
                // top of the Barcode notifications that each part setter has already raised for a
                // part that actually differed, so one assignment can produce several Barcode
                // notifications.
                OnPropertyChanged(nameof(Barcode));
            }
        }

        /// <summary>
        /// Barcode Region
        /// </summary>
        [Required]
        [DataMember(Order = 2)]
        [StringLength(3)]
        public string BarCode0Region
        {
            get => _barCode0Region;
            set
            {
                // An ordinal comparison treats two nulls as equal and distinguishes case, so "abc"
                // replacing "ABC" counts as a change and notifies.
                if (String.Equals(_barCode0Region, value, StringComparison.Ordinal)) return;
                // The setter accepts a value of any length or null; the Required and StringLength
                // limits above apply only where data-annotation validation is run on the object.
                _barCode0Region = value;
                // The field is already set, so a listener that reads Barcode while handling this
                // notification sees the joined value with the new part in place.
                OnPropertyChanged(nameof(Barcode));
                OnPropertyChanged(nameof(BarCode0Region));
            }
        }

        /// <summary>
        /// Barcode serial number. Single character.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        [StringLength(1)]
        public string BarCode1Serial
        {
            get => _barCode1Serial;
            set
            {
                if (String.Equals(_barCode1Serial, value, StringComparison.Ordinal)) return;
                _barCode1Serial = value;
                OnPropertyChanged(nameof(Barcode));
                OnPropertyChanged(nameof(BarCode1Serial));
            }
        }

        /// <summary>
        /// Barcode truck load number
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        [StringLength(7)]
        public string BarCode2Number
        {
            get => _barCode2Number;
            set
            {
                if (String.Equals(_barCode2Number, value, StringComparison.Ordinal)) return;
                _barCode2Number = value;
                OnPropertyChanged(nameof(Barcode));
                OnPropertyChanged(nameof(BarCode2Number));
            }
        }

        /// <summary>
        /// Barcode Source: end of code for the truck Chipper Line source.
        /// </summary>
        [Required]
        [DataMember(Order = 5)]
        [StringLength(4)]
        public string BarCode3Source
        {
            get => _barCode3Source;
            set
            {
                if (String.Equals(_barCode3Source, value, StringComparison.Ordinal)) return;
                _barCode3Source = value;
                OnPropertyChanged(nameof(Barcode));
                OnPropertyChanged(nameof(BarCode3Source));
            }
        }

        /// <summary>
        /// RFID Tag.
        /// </summary>
        [Required]
        [DataMember(Order = 6)]
        [StringLength(6)]
        public string BarCode4RfidTag
        {
            get => _barCode4RfidTag;
            set
            {
                if (String.Equals(_barCode4RfidTag, value, StringComparison.Ordinal)) return;
                _barCode4RfidTag = value;
                // Unlike the four other barcode parts, this one raises no Barcode notification,
                // because the joined Barcode leaves it out.
                OnPropertyChanged(nameof(BarCode4RfidTag));
            }
        }

        /// <summary>
        /// Arriving date at Mill. Date only.
        /// </summary>
        [Required]
        [DataMember(Order = 7)]
        public DateTime? DateMillEntry
        {
            get => _dateMillEntry;
            set
            {
                // object.Equals on the boxed nullable values treats two nulls as equal and a null
                // against a set date as different, so both clearing the date and setting it for
                // the first time notify.
                if (Equals(DateMillEntry, value)) return;
                _dateMillEntry = value;
                OnPropertyChanged(nameof(DateMillEntry));
            }
        }

        /// <summary>
        /// Time Entrée Mill. Time only.
        /// </summary>
        [Required]
        [DataMember(Order = 8)]
        public TimeSpan? HourMillEntry
        {
            get => _hourMillEntry;
            set
            {
                // The time of day is kept apart from DateMillEntry; nothing here combines the two
                // into one timestamp or checks that both are set.
                if (Equals(HourMillEntry, value)) return;
                _hourMillEntry = value;
                OnPropertyChanged(nameof(HourMillEntry));
            }
        }

        /// <summary>
        /// Date Sortie Mill.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime? DateMillExit
        {
            get => _dateMillExit;
            set
            {
                if (Equals(DateMillExit, value)) return;
                _dateMillExit = value;
                OnPropertyChanged(nameof(DateMillExit));
            }
        }

        /// <summary>
        /// Numéro d'immatriculation du camion
        /// </summary>
        [DataMember(Order = 10)]
        public string TruckLicensePlate
        {
            get => _truckLicensePlate;
            set
            {
                if (String.Equals(_truckLicensePlate, value, StringComparison.Ordinal)) return;
                _truckLicensePlate = value;
                OnPropertyChanged(nameof(TruckLicensePlate));
            }
        }

        /// <summary>
        /// Time Sortie Mill. Time only.
        /// </summary>
        [DataMember(Order = 11)]
        public TimeSpan? HourMillExit
        {
            get => _hourMillExit;
            set
            {
                if (Equals(HourMillExit, value)) return;
                _hourMillExit = value;
                OnPropertyChanged(nameof(HourMillExit));
            }
        }

        /// <summary>
        /// Source entrepôt de bois.
        /// </summary>
        [DataMember(Order = 12)]
        public string WarehouseSource
        {
            get => _warehouseSource;
            set
            {
                if (String.Equals(_warehouseSource, value, StringComparison.Ordinal)) return;
                _warehouseSource = value;
                OnPropertyChanged(nameof(WarehouseSource));
            }
        }

        /// <summary>
        /// Type entrepôt de bois.
        /// </summary>
        [DataMember(Order = 13)]
        public string WarehouseType
        {
            get => _warehouseType;
            set
            {
                if (String.Equals(_warehouseType, value, StringComparison.Ordinal)) return;
                _warehouseType = value;
                OnPropertyChanged(nameof(WarehouseType));
            }
        }

        /// <summary>
        /// Zone ou section où le bois a été entreposé.
        /// </summary>
        [DataMember(Order = 14)]
        public string StorageArea
        {
            get => _storageArea;
            set
            {
                if (String.Equals(_storageArea, value, StringComparison.Ordinal)) return;
                _storageArea = value;
                OnPropertyChanged(nameof(StorageArea));
            }
        }

        /// <summary>
        /// Volume estimé du chargement. Mesure vanne vibrante. 
        /// </summary>
        [DataMember(Order = 15)]
        public float? Volume
        {
            get => _volume;
            set
            {
                // For boxed float values object.Equals compares exactly and treats NaN as equal to
                // NaN, so a repeated NaN reading does not notify, while any difference, however
                // small, does.
                if (Equals(Volume, value)) return;
                _volume = value;
                OnPropertyChanged(nameof(Volume));
            }
        }

        /// <summary>
        /// The computed total weight of the truck.
        /// </summary>
        [DataMember(Order = 16)]
        public float? GrossWeight
        {
            get => _grossWeight;
            set
            {
                // No relation between GrossWeight, EmptyWeight and Volume is computed or enforced
                // here; each is stored independently as it is assigned.
                if (Equals(GrossWeight, value)) return;
                _grossWeight = value;
                OnPropertyChanged(nameof(GrossWeight));
            }
        }

        /// <summary>
        /// Poids Déchargé en tonne. Poids estimé de tout le camion avant déchargement.
        /// </summary>
        [DataMember(Order = 17)]
        public float? EmptyWeight
        {
            get => _emptyWeight;
            set
            {
                if (Equals(EmptyWeight, value)) return;
                _emptyWeight = value;
                OnPropertyChanged(nameof(EmptyWeight));
            }
        }

        /// <summary>
        /// Ligne de brisage où le camion se rend.
        /// </summary>
        [DataMember(Order = 18)]
        public string ChipperLine
        {
            get => _chipperLine;
            set
            {
                if (String.Equals(_chipperLine, value, StringComparison.Ordinal)) return;
                _chipperLine = value;
                OnPropertyChanged(nameof(ChipperLine));
            }
        }

        /// <summary>
        /// Reserved for future use.
        /// </summary>
        [DataMember(Order = 19)]
        public DateTime? MeasurementTimestampStart
        {
            get => _measurementTimestampStart;
            set
            {
                if (Equals(MeasurementTimestampStart, value)) return;
                _measurementTimestampStart = value;
                OnPropertyChanged(nameof(MeasurementTimestampStart));
            }
        }

        /// <summary>
        /// Nothing here orders this against MeasurementTimestampStart; either one may be set alone
        /// or be earlier than the other.
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime? MeasurementTimestampEnd
        {
            get => _measurementTimestampEnd;
            set
            {
                if (Equals(MeasurementTimestampEnd, value)) return;
                _measurementTimestampEnd = value;
                OnPropertyChanged(nameof(MeasurementTimestampEnd));
            }
        }

        /// <summary>
        /// Humidité
        /// </summary>
        [DataMember(Order = 21)]
        public float? Humidity
        {
            get => _humidity;
            set
            {
                if (Equals(Humidity, value)) return;
                _humidity = value;
                OnPropertyChanged(nameof(Humidity));
            }
        }

        /// <summary>
        /// Champ réservé aux futures renvois par la balance au système AMOS.
        /// Valeur de retour de l'état de mesure de la balance.
        /// </summary>
        [DataMember(Order = 22)]
        public string MeasurementStatus
        {
            get => _measurementStatus;
            set
            {
                if (String.Equals(_measurementStatus, value, StringComparison.Ordinal)) return;
                _measurementStatus = value;
                OnPropertyChanged(nameof(MeasurementStatus));
            }
        }

        /// <summary>
        /// The ID in the database for the truck of this measure.
        /// </summary>
        [DataMember(Order = 23)]
        public int? TruckID
        {
            get => _truckID;
            set
            {
                // Being nullable, TruckID can stay unset on a record; a change from null to a
                // number, or back, notifies like any other change.
                if (Equals(TruckID, value)) return;
                _truckID = value;
                OnPropertyChanged(nameof(TruckID));
            }
        }
    }
}

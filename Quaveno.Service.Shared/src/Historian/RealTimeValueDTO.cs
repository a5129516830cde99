/*
 * Holds one tag's current reading, its limits, how it is collected and the strings that classify
 * it, as an object that reports changes. Each property pairs a hidden backing field with a setter
 * that returns early when the new value equals the stored one. Otherwise the setter stores the
 * value and passes the property's name to OnPropertyChanged, which comes from DataValidatingModel.
 * No setter reads or changes another property, so callers can fill the properties in any order.
 * The one exception is Status, whose setter also reports StatusToDescription.
 */
using System;
using System.Diagnostics;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>  
    /// Represents a tag's real time value with its properties.
    /// </summary>
    public class RealTimeValueDTO : DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable view, so while debugging the
        /// public properties show the values instead. Each field starts at its type default until a
        /// setter runs: 0 for numbers, false for Enabled, null for strings, DateTime.MinValue for
        /// Timestamp and the zero member for the enums.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Enabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RealTimeValueStatus _Status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _LowerSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _UpperSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Quality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ValueString;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DataCollector;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OPCServer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _ScanRate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagType _TagType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Process;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Area;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SubArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CustomerProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CustomerArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _VariableType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagDataType _DataType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ProcessGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ProcessEquipment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EquipmentFamily;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Criticality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EquipmentIdentification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Mill;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MillLine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dimension1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dimension2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dimension3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dimension4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dimension5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OpcAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OpcGroup;

        /// <summary>
        /// The ID of the tag in the historian.
        /// </summary>
        public int ID
        {
            get => _ID;
            set
            {
                // An integer comparison, so assigning the current ID again raises no notification;
                // an untouched object reports ID 0.
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// The name of the tag.
        /// </summary>
        public string Name
        {
            get => _Name;
            set
            {
                // Ordinal comparison is case-sensitive and treats two nulls as equal. Going from
                // "Pump" to "pump" counts as a change, as does going from null to the empty
                // string.
                if (string.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// The description of the tag.
        /// </summary>
        public string Description
        {
            get => _Description;
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// The tag's current value.
        /// </summary>
        public float Value
        {
            get => _Value;
            set
            {
                // Float equality has two edge cases. NaN never equals itself, so assigning NaN
                // while Value is already NaN stores it again and notifies every time. 0.0 and -0.0
                // compare equal, so switching between them is ignored and keeps the old sign.
                if (_Value == value) return;
                _Value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// Represents whether the tag is enabled (Scanning) or not (NotScanning).
        /// </summary>
        public bool Enabled
        {
            get => _Enabled;
            set
            {
                // Only a real flip between true and false gets past this guard and reaches
                // OnPropertyChanged.
                if (_Enabled == value) return;
                _Enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        /// <summary>
        /// Represents the current status of the tag.
        /// </summary>
        public RealTimeValueStatus Status
        {
            get => _Status;
            set
            {
                // An enum comparison by underlying value, so reassigning the same status notifies
                // nothing, including for StatusToDescription.
                if (_Status == value) return;
                _Status = value;
                // The field is already updated, so both notifications read the new status.
                // StatusToDescription comes first, so listeners on it see the change before
                // listeners on Status.
                OnPropertyChanged(nameof(StatusToDescription));
                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// Returns the Status value itself, with no field or conversion of its own. It changes only
        /// through the Status setter, which is why that setter also raises a notification under
        /// this name.
        /// </summary>
        public RealTimeValueStatus StatusToDescription => Status;

        /// <summary>
        /// The tag's lower specification limit
        /// </summary>
        public float LowerSpecificationLimit
        {
            get => _LowerSpecificationLimit;
            set
            {
                // The setter does not compare the new value with UpperSpecificationLimit. The two
                // limits can therefore be set in either order, and nothing here keeps the lower
                // one below the upper. The same float rules as Value apply: NaN always passes the
                // guard and -0.0 equals 0.0.
                if (_LowerSpecificationLimit == value) return;
                _LowerSpecificationLimit = value;
                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }

        /// <summary>
        /// The tag's upper specification limit
        /// </summary>
        public float UpperSpecificationLimit
        {
            get => _UpperSpecificationLimit;
            set
            {
                // The setter does not look at LowerSpecificationLimit. A pair such as 10 and 5 is
                // stored as given.
                if (_UpperSpecificationLimit == value) return;
                _UpperSpecificationLimit = value;
                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }

        /// <summary>
        /// Timestamp of the last collected data sample.
        /// </summary>
        public DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime equality compares ticks only and ignores Kind. If the field holds 12:00
                // Local and 12:00 Utc with the same ticks is assigned, the method returns here.
                // The stored Kind stays Local and no notification is raised.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        /// <summary>
        /// The quality code of the last collected data sample.
        /// </summary>
        public int Quality
        {
            get => _Quality;
            set
            {
                // Stored as the raw integer code with no range check; any int, negative ones
                // included, is accepted and reported.
                if (_Quality == value) return;
                _Quality = value;
                OnPropertyChanged(nameof(Quality));
            }
        }

        /// <summary>
        /// If the current value was an enumerated value (i.e. Boolean, Int32), this string will contain the description of the enumeration.
        /// </summary>
        public string ValueString
        {
            get => _ValueString;
            set
            {
                // Kept apart from Value. Assigning Value never updates this text, and this text
                // never updates Value, so the caller sets both when an enumerated reading arrives.
                if (string.Equals(_ValueString, value, StringComparison.Ordinal)) return;
                _ValueString = value;
                OnPropertyChanged(nameof(ValueString));
            }
        }

        /// <summary>
        /// The data collector that reads in the tag's value.
        /// </summary>
        public string DataCollector
        {
            get => _DataCollector;
            set
            {
                // Same ordinal, case-sensitive rule as Name. Assigning null over a non-null value
                // counts as a change and is reported.
                if (string.Equals(_DataCollector, value, StringComparison.Ordinal)) return;
                _DataCollector = value;
                OnPropertyChanged(nameof(DataCollector));
            }
        }

        /// <summary>
        /// The OPC server the tag is being read from.
        /// </summary>
        public string OPCServer
        {
            get => _OPCServer;
            set
            {
                // Stored independently of OpcAddress and OpcGroup; changing the server here
                // neither clears nor checks those two properties.
                if (string.Equals(_OPCServer, value, StringComparison.Ordinal)) return;
                _OPCServer = value;
                OnPropertyChanged(nameof(OPCServer));
            }
        }

        /// <summary>
        /// The tag's scan rate in seconds.
        /// </summary>
        public float ScanRate
        {
            get => _ScanRate;
            set
            {
                // Float comparison with no range check, so 0 or a negative scan rate is stored and
                // reported like any other change.
                if (_ScanRate == value) return;
                _ScanRate = value;
                OnPropertyChanged(nameof(ScanRate));
            }
        }

        /// <summary>
        /// The tag's type.
        /// </summary>
        public TagType TagType
        {
            get => _TagType;
            set
            {
                // TagType and DataType below are separate enum properties. Changing one neither
                // alters nor notifies the other.
                if (_TagType == value) return;
                _TagType = value;
                OnPropertyChanged(nameof(TagType));
            }
        }

        /// <summary>
        /// The process the tag belongs.
        /// </summary>
        public string Process
        {
            get => _Process;
            set
            {
                // Process, Area and SubArea are plain independent strings. Nothing here checks
                // that an area belongs to the given process, and each one notifies only under its
                // own name.
                if (string.Equals(_Process, value, StringComparison.Ordinal)) return;
                _Process = value;
                OnPropertyChanged(nameof(Process));
            }
        }

        /// <summary>
        /// The area the tag belongs.
        /// </summary>
        public string Area
        {
            get => _Area;
            set
            {
                if (string.Equals(_Area, value, StringComparison.Ordinal)) return;
                _Area = value;
                OnPropertyChanged(nameof(Area));
            }
        }

        /// <summary>
        /// The subarea the tag belongs.
        /// </summary>
        public string SubArea
        {
            get => _SubArea;
            set
            {
                if (string.Equals(_SubArea, value, StringComparison.Ordinal)) return;
                _SubArea = value;
                OnPropertyChanged(nameof(SubArea));
            }
        }

        /// <summary>
        /// The customer process the tag belongs
        /// </summary>
        public string CustomerProcess
        {
            get => _CustomerProcess;
            set
            {
                // The customer-facing process and area are stored separately from Process and
                // Area, so setting one pair never copies into the other.
                if (string.Equals(_CustomerProcess, value, StringComparison.Ordinal)) return;
                _CustomerProcess = value;
                OnPropertyChanged(nameof(CustomerProcess));
            }
        }

        /// <summary>
        /// The customer area the tag belongs
        /// </summary>
        public string CustomerArea
        {
            get => _CustomerArea;
            set
            {
                if (string.Equals(_CustomerArea, value, StringComparison.Ordinal)) return;
                _CustomerArea = value;
                OnPropertyChanged(nameof(CustomerArea));
            }
        }

        /// <summary>
        /// The variable type the tag belongs
        /// </summary>
        public string VariableType
        {
            get => _VariableType;
            set
            {
                // A free string, unrelated to the DataType enum below; the setter does not parse
                // or validate it.
                if (string.Equals(_VariableType, value, StringComparison.Ordinal)) return;
                _VariableType = value;
                OnPropertyChanged(nameof(VariableType));
            }
        }

        public TagDataType DataType
        {
            get => _DataType;
            set
            {
                // An enum comparison by value, the same pattern as TagType, with its own
                // notification name.
                if (_DataType == value) return;
                _DataType = value;
                OnPropertyChanged(nameof(DataType));
            }
        }

        public string ProcessGroup
        {
            get => _ProcessGroup;
            set
            {
                // Each classification string from here on uses the same ordinal guard, so
                // case-only edits are reported as changes and repeated nulls are ignored.
                if (string.Equals(_ProcessGroup, value, StringComparison.Ordinal)) return;
                _ProcessGroup = value;
                OnPropertyChanged(nameof(ProcessGroup));
            }
        }

        public string ProcessEquipment
        {
            get => _ProcessEquipment;
            set
            {
                if (string.Equals(_ProcessEquipment, value, StringComparison.Ordinal)) return;
                _ProcessEquipment = value;
                OnPropertyChanged(nameof(ProcessEquipment));
            }
        }

        public string EquipmentFamily
        {
            get => _EquipmentFamily;
            set
            {
                if (string.Equals(_EquipmentFamily, value, StringComparison.Ordinal)) return;
                _EquipmentFamily = value;
                OnPropertyChanged(nameof(EquipmentFamily));
            }
        }

        public string Criticality
        {
            get => _Criticality;
            set
            {
                if (string.Equals(_Criticality, value, StringComparison.Ordinal)) return;
                _Criticality = value;
                OnPropertyChanged(nameof(Criticality));
            }
        }

        public string EquipmentIdentification
        {
            get => _EquipmentIdentification;
            set
            {
                // Criticality and EquipmentIdentification are stored as text with no parsing or
                // allowed-value check, so any string, null included, is accepted.
                if (string.Equals(_EquipmentIdentification, value, StringComparison.Ordinal)) return;
                _EquipmentIdentification = value;
                OnPropertyChanged(nameof(EquipmentIdentification));
            }
        }

        public string Mill
        {
            get => _Mill;
            set
            {
                // Mill and MillLine are independent. Clearing Mill to null leaves MillLine as it
                // was.
                if (string.Equals(_Mill, value, StringComparison.Ordinal)) return;
                _Mill = value;
                OnPropertyChanged(nameof(Mill));
            }
        }

        public string MillLine
        {
            get => _MillLine;
            set
            {
                if (string.Equals(_MillLine, value, StringComparison.Ordinal)) return;
                _MillLine = value;
                OnPropertyChanged(nameof(MillLine));
            }
        }

        public string Dimension1
        {
            get => _Dimension1;
            set
            {
                // Dimension1 through Dimension5 are five separate free-form slots, each with its
                // own field and notification name. Filling one never shifts or clears another.
                if (string.Equals(_Dimension1, value, StringComparison.Ordinal)) return;
                _Dimension1 = value;
                OnPropertyChanged(nameof(Dimension1));
            }
        }

        public string Dimension2
        {
            get => _Dimension2;
            set
            {
                if (string.Equals(_Dimension2, value, StringComparison.Ordinal)) return;
                _Dimension2 = value;
                OnPropertyChanged(nameof(Dimension2));
            }
        }

        public string Dimension3
        {
            get => _Dimension3;
            set
            {
                if (string.Equals(_Dimension3, value, StringComparison.Ordinal)) return;
                _Dimension3 = value;
                OnPropertyChanged(nameof(Dimension3));
            }
        }

        public string Dimension4
        {
            get => _Dimension4;
            set
            {
                if (string.Equals(_Dimension4, value, StringComparison.Ordinal)) return;
                _Dimension4 = value;
                OnPropertyChanged(nameof(Dimension4));
            }
        }

        public string Dimension5
        {
            get => _Dimension5;
            set
            {
                if (string.Equals(_Dimension5, value, StringComparison.Ordinal)) return;
                _Dimension5 = value;
                OnPropertyChanged(nameof(Dimension5));
            }
        }

        public string OpcAddress
        {
            get => _OpcAddress;
            set
            {
                // OpcAddress and OpcGroup complete the OPC settings next to OPCServer. Each is
                // compared and reported on its own, so a caller changing all three gets three
                // separate notifications.
                if (string.Equals(_OpcAddress, value, StringComparison.Ordinal)) return;
                _OpcAddress = value;
                OnPropertyChanged(nameof(OpcAddress));
            }
        }

        public string OpcGroup
        {
            get => _OpcGroup;
            set
            {
                if (string.Equals(_OpcGroup, value, StringComparison.Ordinal)) return;
                _OpcGroup = value;
                OnPropertyChanged(nameof(OpcGroup));
            }
        }
    }
}

/*
 * Holds one machine's record as a flat set of serializable values: names, grades, weights, line
 * loads, sheet temperatures, roll and dryness readings, identifiers and free text. Each public
 * property wraps a private backing field. Its setter compares the incoming value with the stored
 * one and, only on a difference, stores it and then calls the inherited OnPropertyChanged with the
 * property's own name. No setter reads or updates another property, so values can be assigned in
 * any order with the same end state. How a difference is judged depends on the type: ordinal text
 * comparison for strings, Nullable.Equals for double?, lifted inequality for the other nullable
 * and plain value types, and object equality for the string array.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Marking the class DataContract means only members tagged DataMember take part in
    /// data-contract serialization. The private fields carry no tag, so the properties form the
    /// serialized surface, each under its own member name. When DataContractSerializer reads data,
    /// it assigns those properties through their setters, so a notification fires for every
    /// incoming value that differs from the field's default.
    /// </summary>
    [DataContract]
    public class Machine
        : DataValidatingModel
    {
        /// <summary>
        /// Every backing field is hidden from debugger variable windows, so each value appears
        /// once, under its property, instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _MachineIdindex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MachineName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _CustomerNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ase;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _TimeStamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Grade;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Grade2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _BasisWeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _BasisWeight2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BasisWeight2Text;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SheetSpeed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SolidsForm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _LineLoad1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _LineLoad2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _LineLoad3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _LineLoad4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SolidsPress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _Units;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _SynolorOptimized;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SheetTemps0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SheetTemps1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SheetTemps2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SheetTemps3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _BulkPress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PressType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _IPaperType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _MachineId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SoftRollN0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SoftRollN1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SoftRollN2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SoftRollN3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _ActualDrynessOut0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _ActualDrynessOut1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _ActualDrynessOut2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _ActualDrynessOut3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _ConfigurationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RISIGradePri;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RISIgradeSec;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _MaxLineLoad1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _MaxLineLoad2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _MaxLineLoad3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _MaxLineLoad4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _PressDraw;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _SteamConsumption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _BHasSteamBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _UncoatCaliper;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RisigradeTer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Comments;
        /// <summary>
        /// Unlike most numeric fields, _Grammage, _DrynessIn and _BaseWeight are plain int, so they
        /// start at 0 and cannot express a missing value; a fresh instance reports 0 for each.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Grammage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _DrynessIn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _BaseWeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BaseWeightText;
        /// <summary>
        /// The property returns this same array reference, so a caller holding the result shares
        /// the array with the object rather than owning a copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] _PressTypes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Former;

        /// <summary>
        /// The constructor does nothing, so every field starts at its default: null for strings,
        /// nullable types and the array, and 0 for the plain ints. DataContractSerializer does not
        /// run constructors when it creates an instance, so logic added here would be skipped on
        /// that path.
        /// </summary>
        public Machine()
        {
        }

        /// <summary>
        /// MachineIdindex is a plain int kept apart from the nullable MachineId further down;
        /// neither setter touches the other, so they can disagree.
        /// </summary>
        [DataMember]
        public int MachineIdindex
        {
            get => _MachineIdindex;
            set
            {
                // The guard suppresses a notification for a repeated value. On a new instance,
                // assigning 0 matches the default and raises nothing, while assigning 5 stores it
                // and raises once; assigning 5 again raises nothing.
                if (_MachineIdindex != value)
                {
                    // The field is written before OnPropertyChanged is called, so code reacting to
                    // the notification already reads the new value through the getter; swapping
                    // these two lines would expose the old value to listeners.
                    _MachineIdindex = value;
                    OnPropertyChanged(nameof(MachineIdindex));
                }
            }
        }
        [DataMember]
        public string MachineName
        {
            get => _MachineName;
            set
            {
                // Ordinal comparison is exact and case-sensitive: replacing "Abc" with "ABC"
                // notifies. Two nulls compare equal and raise nothing, but null and an empty
                // string differ, so switching between them notifies.
                if (!string.Equals(_MachineName, value, StringComparison.Ordinal))
                {
                    _MachineName = value;
                    OnPropertyChanged(nameof(MachineName));
                }
            }
        }
        [DataMember]
        public int? CustomerNumber
        {
            get => _CustomerNumber;
            set
            {
                // Lifted int? inequality treats null as its own value: null to null is no change,
                // null to 0 is a change, and 7 to 7 is no change.
                if (_CustomerNumber != value)
                {
                    _CustomerNumber = value;
                    OnPropertyChanged(nameof(CustomerNumber));
                }
            }
        }
        [DataMember]
        public string Ase
        {
            get => _Ase;
            set
            {
                if (!string.Equals(_Ase, value, StringComparison.Ordinal))
                {
                    _Ase = value;
                    OnPropertyChanged(nameof(Ase));
                }
            }
        }
        [DataMember]
        public DateTime? TimeStamp
        {
            get => _TimeStamp;
            set
            {
                // DateTime equality compares ticks only. Assigning a value with the same ticks but
                // a different Kind counts as unchanged, so the old Kind stays stored and no
                // notification is raised.
                if (_TimeStamp != value)
                {
                    _TimeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }
        [DataMember]
        public string Grade
        {
            get => _Grade;
            set
            {
                if (!string.Equals(_Grade, value, StringComparison.Ordinal))
                {
                    _Grade = value;
                    OnPropertyChanged(nameof(Grade));
                }
            }
        }
        [DataMember]
        public string Grade2
        {
            get => _Grade2;
            set
            {
                // String.Equals is the same method as string.Equals, so Grade2 compares exactly
                // like Grade, ordinal and case-sensitive.
                if (!String.Equals(_Grade2, value, StringComparison.Ordinal))
                {
                    _Grade2 = value;
                    OnPropertyChanged(nameof(Grade2));
                }
            }
        }
        [DataMember]
        public double? BasisWeight
        {
            get => _BasisWeight;
            set
            {
                // Nullable.Equals returns true when both are null, false when only one is, and
                // otherwise uses double.Equals. That makes NaN equal to NaN, so assigning NaN
                // twice notifies once. It also makes 0.0 equal to -0.0, so assigning one over the
                // other keeps the old zero and raises nothing.
                if (!Nullable.Equals(_BasisWeight, value))
                {
                    _BasisWeight = value;
                    OnPropertyChanged(nameof(BasisWeight));
                }
            }
        }
        [DataMember]
        public double? BasisWeight2
        {
            get => _BasisWeight2;
            set
            {
                if (!Nullable.Equals(_BasisWeight2, value))
                {
                    _BasisWeight2 = value;
                    OnPropertyChanged(nameof(BasisWeight2));
                }
            }
        }
        /// <summary>
        /// BasisWeight2 and BasisWeight2Text are set independently. Nothing here derives the text
        /// from the number or the number from the text, so a caller changing one must update the
        /// other itself.
        /// </summary>
        [DataMember]
        public string BasisWeight2Text
        {
            get => _BasisWeight2Text;
            set
            {
                if (!string.Equals(_BasisWeight2Text, value, StringComparison.Ordinal))
                {
                    _BasisWeight2Text = value;
                    OnPropertyChanged(nameof(BasisWeight2Text));
                }
            }
        }
        [DataMember]
        public double? SheetSpeed
        {
            get => _SheetSpeed;
            set
            {

                // There is no tolerance in the comparison: any bit-level difference in the double
                // counts as a change, so 1.0 replaced by 1.0000000001 stores the new value and
                // notifies.
                if (!Nullable.Equals(_SheetSpeed, value))
                {
                    _SheetSpeed = value;
                    OnPropertyChanged(nameof(SheetSpeed));
                }
            }
        }
        [DataMember]
        public double? SolidsForm
        {
            get => _SolidsForm;
            set
            {
                if (!Nullable.Equals(_SolidsForm, value))
                {
                    _SolidsForm = value;
                    OnPropertyChanged(nameof(SolidsForm));
                }
            }
        }
        /// <summary>
        /// LineLoad1 to LineLoad4 are four separate properties with no shared collection. Each
        /// notifies under its own name, so a listener that cares about all four must handle four
        /// names.
        /// </summary>
        [DataMember]
        public double? LineLoad1
        {
            get => _LineLoad1;
            set
            {
                if (!Nullable.Equals(_LineLoad1, value))
                {
                    _LineLoad1 = value;
                    OnPropertyChanged(nameof(LineLoad1));
                }
            }
        }
        [DataMember]
        public double? LineLoad2
        {
            get => _LineLoad2;
            set
            {
                if (!Nullable.Equals(_LineLoad2, value))
                {
                    _LineLoad2 = value;
                    OnPropertyChanged(nameof(LineLoad2));
                }
            }
        }
        [DataMember]
        public double? LineLoad3
        {
            get => _LineLoad3;
            set
            {
                if (!Nullable.Equals(_LineLoad3, value))
                {
                    _LineLoad3 = value;
                    OnPropertyChanged(nameof(LineLoad3));
                }
            }
        }
        [DataMember]
        public double? LineLoad4
        {
            get => _LineLoad4;
            set
            {
                if (!Nullable.Equals(_LineLoad4, value))
                {
                    _LineLoad4 = value;
                    OnPropertyChanged(nameof(LineLoad4));
                }
            }
        }
        [DataMember]
        public double? SolidsPress
        {
            get => _SolidsPress;
            set
            {
                if (!Nullable.Equals(_SolidsPress, value))
                {
                    _SolidsPress = value;
                    OnPropertyChanged(nameof(SolidsPress));
                }
            }
        }
        /// <summary>
        /// short? compares with lifted inequality like the int? properties; clearing Units to null
        /// from any number notifies, and null to null does not.
        /// </summary>
        [DataMember]
        public short? Units
        {
            get => _Units;
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    OnPropertyChanged(nameof(Units));
                }
            }
        }
        [DataMember]
        public bool? SynolorOptimized
        {
            get => 
                _SynolorOptimized;
            set
            {
                // The lifted bool? guard passes for any move among the three states; for example
                // null to false, false to null and true to false each store and notify once.
                if (_SynolorOptimized != value)
                {
                    _SynolorOptimized = value;
                    OnPropertyChanged(nameof(SynolorOptimized));
                }
            }
        }

        /// <summary>
        /// SheetTemps0 to SheetTemps3 are numbered from 0, while LineLoad and MaxLineLoad run from
        /// 1 to 4; code that maps these onto array indexes must shift one of the ranges.
        /// </summary>
        [DataMember]
        public double? SheetTemps0
        {
            get => _SheetTemps0;
            set
            {
                if (!Nullable.Equals(_SheetTemps0, value))
                {
                    _SheetTemps0 = value;
                    OnPropertyChanged(nameof(SheetTemps0));
                }
            }
        }
        [DataMember]
        public double? SheetTemps1
        {
            get => _SheetTemps1;
            set
            {
                if (!Nullable.Equals(_SheetTemps1, value))
                {
                    _SheetTemps1 = value;
                    OnPropertyChanged(nameof(SheetTemps1));
                }
            }
        }
        [DataMember]
        public double? SheetTemps2
        {
            get => _SheetTemps2;
            set
            {
                if (!Nullable.Equals(_SheetTemps2, value))
                {
                    _SheetTemps2 = value;
                    OnPropertyChanged(nameof(SheetTemps2));
                }
            }
         }
        [DataMember]
        public double? SheetTemps3
        {
            get => _SheetTemps3;
            set
            {
                if (!Nullable.Equals(_SheetTemps3, value))
                {
                    _SheetTemps3 = value;
                    OnPropertyChanged(nameof(SheetTemps3));
                }
            }
        }
        [DataMember]
        public double? BulkPress
        {
            get => _BulkPress;
            set
            {
                if (!Nullable.Equals(_BulkPress, value))
                {
                    _BulkPress = value;
                    OnPropertyChanged(nameof(BulkPress));
                }
            }
        }
        /// <summary>
        /// PressType and PressTypes are stored separately; no setter checks that PressType appears
        /// in PressTypes, so the two can disagree.
        /// </summary>
        [DataMember]
        public string PressType
        {
            get => _PressType;
            set
            {
                if (!string.Equals(_PressType, value, StringComparison.Ordinal))
                {
                    _PressType = value;
                    OnPropertyChanged(nameof(PressType));
                }
            }
        }
        [DataMember]
        public int? IPaperType
        {
            get => _IPaperType;
            set
            {
                if (_IPaperType != value)
                {
                    _IPaperType = value;
                    OnPropertyChanged(nameof(IPaperType));
                }
            }
        }
        /// <summary>
        /// Nullable and independent of MachineIdindex. Setting one never changes the other, and
        /// null here is distinct from 0.
        /// </summary>
        [DataMember]
        public int? MachineId
        {
            get => _MachineId;
            set
            {
                if (_MachineId != value)
                {
                    _MachineId = value;
                    OnPropertyChanged(nameof(MachineId));
                }
            }
        }
        /// <summary>
        /// SoftRollN0 to SoftRollN3 share the 0 to 3 numbering of SheetTemps and ActualDrynessOut.
        /// These ints compare with lifted inequality, while the ActualDrynessOut doubles use
        /// Nullable.Equals.
        /// </summary>
        [DataMember]
        public int? SoftRollN0
        {
            get => _SoftRollN0;
            set
            {
                if (_SoftRollN0 != value)
                {
                    _SoftRollN0 = value;
                    OnPropertyChanged(nameof(SoftRollN0));
                }
            }
        }
        [DataMember]
        public int? SoftRollN1
        {
            get => _SoftRollN1;
            set
            {
                if (_SoftRollN1 != value)
                {
                    _SoftRollN1 = value;
                    OnPropertyChanged(nameof(SoftRollN1));
                }
            }
        }
        [DataMember]
        public int? SoftRollN2
        {
            get => _SoftRollN2;
            set
            {
                if (_SoftRollN2 != value)
                {
                    _SoftRollN2 = value;
                    OnPropertyChanged(nameof(SoftRollN2));
                }
            }
        }
        [DataMember]
        public int? SoftRollN3
        {
            get => _SoftRollN3;
            set
            {
                if (_SoftRollN3 != value)
                {
                    _SoftRollN3 = value;
                    OnPropertyChanged(nameof(SoftRollN3));
                }
            }
        }
        [DataMember]
        public double? ActualDrynessOut0
        {
            get => _ActualDrynessOut0;
            set
            {
                if (!Nullable.Equals(_ActualDrynessOut0, value))
                {
                    _ActualDrynessOut0 = value;
                    OnPropertyChanged(nameof(ActualDrynessOut0));
                }
            }
        }
        [DataMember]
        public double? ActualDrynessOut1
        {
            get => _ActualDrynessOut1;
            set
            {
                if (!Nullable.Equals(_ActualDrynessOut1, value))
                {
                    _ActualDrynessOut1 = value;
                    OnPropertyChanged(nameof(ActualDrynessOut1));
                }
            }
        }
        [DataMember]
        public double? ActualDrynessOut2
        {
            get => _ActualDrynessOut2;
            set
            {
                if (!Nullable.Equals(_ActualDrynessOut2, value))
                {
                    _ActualDrynessOut2 = value;
                    OnPropertyChanged(nameof(ActualDrynessOut2));
                }
            }
        }
        [DataMember]
        public double? ActualDrynessOut3
        {
            get => _ActualDrynessOut3;
            set
            {
                if (!Nullable.Equals(_ActualDrynessOut3, value))
                {
                    _ActualDrynessOut3 = value;
                    OnPropertyChanged(nameof(ActualDrynessOut3));
                }
            }
        }
        /// <summary>
        /// long? admits identifiers beyond the int range, such as 3000000000, which neither
        /// MachineId nor MachineIdindex can hold.
        /// </summary>
        [DataMember]
        public long? ConfigurationId
        {
            get => _ConfigurationId;
            set
            {
                if (_ConfigurationId != value)
                {
                    _ConfigurationId = value;
                    OnPropertyChanged(nameof(ConfigurationId));
                }
            }
        }
        /// <summary>
        /// RISIGradePri, RISIgradeSec and RisigradeTer differ in casing. Since DataMember uses
        /// member names as serialized names, renaming them to a common casing changes the contract
        /// that existing data and clients expect.
        /// </summary>
        [DataMember]
        public string RISIGradePri
        {
            get => _RISIGradePri;
            set
            {
                if (!string.Equals(_RISIGradePri, value, StringComparison.Ordinal))
                {
                    _RISIGradePri = value;
                    OnPropertyChanged(nameof(RISIGradePri));
                }
            }
        }
        [DataMember]
        public string RISIgradeSec
        {
            get => _RISIgradeSec;
            set
            {
                if (!string.Equals(_RISIgradeSec, value, StringComparison.Ordinal))
                {
                    _RISIgradeSec = value;
                    OnPropertyChanged(nameof(RISIgradeSec));
                }
            }
        }
        /// <summary>
        /// MaxLineLoad1 to MaxLineLoad4 pair by number with LineLoad1 to LineLoad4, but these
        /// setters never compare them, so a line load above its maximum is stored without
        /// complaint.
        /// </summary>
        [DataMember]
        public double? MaxLineLoad1
        {
            get => _MaxLineLoad1;
            set
            {
                if (!Nullable.Equals(_MaxLineLoad1, value))
                {
                    _MaxLineLoad1 = value;
                    OnPropertyChanged(nameof(MaxLineLoad1));
                }
            }
        }
        [DataMember]
        public double? MaxLineLoad2
        {
            get => _MaxLineLoad2;
            set
            {
                if (!Nullable.Equals(_MaxLineLoad2, value))
                {
                    _MaxLineLoad2 = value;
                    OnPropertyChanged(nameof(MaxLineLoad2));
                }
            }
        }
        [DataMember]
        public double? MaxLineLoad3
        {
            get => _MaxLineLoad3;
            set
            {
                if (!Nullable.Equals(_MaxLineLoad3, value))
                {
                    _MaxLineLoad3 = value;
                    OnPropertyChanged(nameof(MaxLineLoad3));
                }
            }
        }
        [DataMember]
        public double? MaxLineLoad4
        {
            get => _MaxLineLoad4;
            set
            {
                if (!Nullable.Equals(_MaxLineLoad4, value))
                {
                    _MaxLineLoad4 = value;
                    OnPropertyChanged(nameof(MaxLineLoad4));
                }
            }
        }
        /// <summary>
        /// PressDraw and SteamConsumption follow the same Nullable.Equals rule, so null to 0.0 is a
        /// change and notifies, while NaN to NaN is not.
        /// </summary>
        [DataMember]
        public double? PressDraw
        {
            get => _PressDraw;
            set
            {
                if (!Nullable.Equals(_PressDraw, value))
                {
                    _PressDraw = value;
                    OnPropertyChanged(nameof(PressDraw));
                }
            }
        }
        [DataMember]
        public double? SteamConsumption
        {
            get => _SteamConsumption;
            set
            {
                if (!Nullable.Equals(_SteamConsumption, value))
                {
                    _SteamConsumption = value;
                    OnPropertyChanged(nameof(SteamConsumption));
                }
            }
        }
        [DataMember]
        public bool? BHasSteamBox
        {
            get => _BHasSteamBox;
            set
            {
                // Three-state bool? like SynolorOptimized. Null is not treated as false.
                if (_BHasSteamBox != value)
                {
                    _BHasSteamBox = value;
                    OnPropertyChanged(nameof(BHasSteamBox));
                }
            }
        }
        /// <summary>
        /// Any change in the double, including a change of sign, stores the value and notifies;
        /// negative values are accepted as they come.
        /// </summary>
        [DataMember]
        public double? UncoatCaliper
        {
            get => _UncoatCaliper;
            set
            {
                if (!Nullable.Equals(_UncoatCaliper, value))
                {
                    _UncoatCaliper = value;
                    OnPropertyChanged(nameof(UncoatCaliper));
                }
            }
        }
        [DataMember]
        public string RisigradeTer
        {
            get => _RisigradeTer;
            set
            {
                if (!string.Equals(_RisigradeTer, value, StringComparison.Ordinal))
                {
                    _RisigradeTer = value;
                    OnPropertyChanged(nameof(RisigradeTer));
                }
            }
        }
        /// <summary>
        /// Free text is compared ordinally, so an added trailing space or a different line ending
        /// counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string Comments
        {
            get => _Comments;
            set
            {
                if (!string.Equals(_Comments, value, StringComparison.Ordinal))
                {
                    _Comments = value;
                    OnPropertyChanged(nameof(Comments));
                }
            }
        }
        /// <summary>
        /// As a plain int, Grammage cannot be cleared to null, only to 0, so 0 is its only empty
        /// value.
        /// </summary>
        [DataMember]
        public int Grammage
        {
            get => _Grammage;
            set
            {
                if (_Grammage != value)
                {
                    _Grammage = value;
                    OnPropertyChanged(nameof(Grammage));
                }
            }
        }
        [DataMember]
        public int DrynessIn
        {
            get => _DrynessIn;
            set
            {
                if (_DrynessIn != value)
                {
                    _DrynessIn = value;
                    OnPropertyChanged(nameof(DrynessIn));
                }
            }
        }
        /// <summary>
        /// BaseWeight is an int unrelated to the double? BasisWeight, and like BasisWeight2Text,
        /// BaseWeightText is not derived from its number; each of the four is set on its own.
        /// </summary>
        [DataMember]
        public int BaseWeight
        {
            get => _BaseWeight;
            set
            {
                if (_BaseWeight != value)
                {
                    _BaseWeight = value;
                    OnPropertyChanged(nameof(BaseWeight));
                }
            }
        }
        [DataMember]
        public string BaseWeightText
        {
            get => _BaseWeightText;
            set
            {
                if (!string.Equals(_BaseWeightText, value, StringComparison.Ordinal))
                {
                    _BaseWeightText = value;
                    OnPropertyChanged(nameof(BaseWeightText));
                }
            }
        }
        /// <summary>
        /// The array itself, not its items, is the value tracked here, so only replacing the whole
        /// array can raise a notification.
        /// </summary>
        [DataMember]
        public string[] PressTypes
        {
            get => _PressTypes;
            set
            {
                // The static object Equals on two arrays compares references, because arrays do
                // not override Equals. Assigning a new array with the same items, such as a fresh
                // {"A"} over {"A"}, notifies. Writing into an element of the stored array changes
                // data without any notification, and assigning that same array back afterwards
                // raises nothing.
                if (!Equals(_PressTypes, value))
                {
                    _PressTypes = value;
                    OnPropertyChanged(nameof(PressTypes));
                }
            }
        }
        [DataMember]
        public string Former
        {
            get => _Former;
            set
            {
                // Former compares ordinally like every other string here, so null, an empty string
                // and whitespace are three distinct values, and each switch between them notifies.
                if (!string.Equals(_Former, value, StringComparison.Ordinal))
                {
                    _Former = value;
                    OnPropertyChanged(nameof(Former));
                }
            }
        }
    }
}

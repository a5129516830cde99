/*
 * Holds one tag's import record as a serializable, change-notifying object: naming, OPC address,
 * scaling limits, history intervals and deadbands, classification and impact identifiers, event
 * priorities and help texts, and edit metadata. Each property's getter returns its private field.
 * Its setter compares the incoming value with the stored one using an equality suited to the type,
 * returns early on a match, and otherwise stores it and calls the inherited OnPropertyChanged with
 * the property's name. Validation and display attributes are metadata for outside validators and
 * UI, and assignment itself checks nothing. No call order is required, and every field starts at
 * its type's default.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{

    /// <summary>
    /// DataContract makes serialization opt-in: DataContractSerializer writes only members marked
    /// DataMember, which here are the public properties and never the private fields, and Json.NET
    /// honors the same opt-in. No DataMember sets an explicit Name, so each wire name is the
    /// property name. Renaming a property therefore changes the serialized contract for any stored
    /// or exchanged data. OnPropertyChanged is inherited from DataValidatingModel.
    /// </summary>
    [DataContract]
    public class TagImportInfoDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Every backing field is hidden from debugger variable windows, so a paused debugger shows
        /// each value once, through its property, instead of twice. Only the matching setter writes
        /// each field, so new code that assigns a field directly would skip both the equality check
        /// and the change notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagTypeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Enabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _TimestampOption;
        /// <summary>
        /// Unlike most identifier fields here, this one is nullable, so an absent OPC group (null)
        /// stays distinct from a group identifier of 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _OPCGroupID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OPCAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _DeadBandTagValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _UpdateRate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FIFOIntervalHistShort;
        /// <summary>
        /// The three history thresholds are nullable DateTime values, so null means no threshold is
        /// set, while the matching interval fields are plain int and start at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _FIFOThresholdHistShort;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FIFOIntervalHistMedium;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _FIFOThresholdHistMedium;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FIFOIntervalHistLong;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _FIFOThresholdHistLong;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _DeadBandHistShort;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _DeadBandHistMedium;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _DeadBandHistLong;
        /// <summary>
        /// Nothing in this class links _UnpackBits to _BitNumber: either can be set alone, and a
        /// bit number is stored whatever the unpack flag holds, with no range check against any
        /// word size.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UnpackBits;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _BitNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ConvertionEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LocationComment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _Altitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ForceToInt;
        /// <summary>
        /// The engineering and OPC limits are four independent floats that all start at 0. Nothing
        /// here requires a low value to stay below its high value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _EngLow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _EngHigh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _OPCLow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _OPCHigh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EngUnits;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _NormalValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _RateOfChange;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EnableKPIs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EnableEvents;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _CustomerAreaID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _SubAreaID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _VariableTypeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _DataTypeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ProcessSubGroupID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ProcessEquipmentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EquipmentFamilyID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _CriticalityID;
        /// <summary>
        /// Dimensions one to five are int and start at 0, while six to ten are nullable and start
        /// at null, so only the latter can tell "not set" apart from 0 after deserialization.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Dimension1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Dimension2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Dimension3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Dimension4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Dimension5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Dimension6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Dimension7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Dimension8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Dimension9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Dimension10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _PreprocessingMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ConsolidationMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EquipmentIdentificationID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ProductionImpactID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _CostImpactID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _QualityImpactID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EnvironmentalImpactID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _SafetyImpactID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _ProcessDisplayID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _GradeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Comments;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue, so a record whose timestamp was
        /// never assigned carries that value rather than null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _EditedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Formula;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _InterpolationInterval;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Privacy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _ProgramID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FIFOIntervalHistDelete;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _InstallationLocalID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _ExpertID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _MaintenanceEngineerID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ExtendedTagName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description2;
        /// <summary>
        /// The five priorities are stored as byte, which limits each one to 0 through 255.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _RateOfChangePriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _LowerNormalPriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _UpperNormalPriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _LowerSpecificationPriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _UpperSpecificationPriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _EventsDeadBand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SendEventsToEmail;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SendEventsToLogbook;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RateOfChangeHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LowerNormalHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UpperNormalHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LowerSpecificationHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UpperSpecificationHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Guid _Guid;
        /// <summary>
        /// This is a short rather than a bool, so it can hold any value from -32768 to 32767, and
        /// this class assigns no meaning to particular values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _IgnoreNextEventNotification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EventsDelayTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _MillID;

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary> 
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            // Assigning the value already held returns before notifying, so listeners hear about
            // ID only on a real change: setting 5 and then 5 again raises one notification.
            set
            {
                if ((_ID == value))
                {
                    return;
                }
                // The field is written before the notification so that a handler reading ID back
                // already sees the new value; swapping these two lines would hand listeners the
                // old one.
                _ID = value;
                // The name is passed as a string literal, so renaming the property without editing
                // the literal leaves notifications reporting the old name. The same holds for
                // every setter below.
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        [Display(Name = "Tag", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            // Name is Required with AllowEmptyStrings false, so a validator rejects null, empty
            // and whitespace-only text, and MaxLength(100) rejects 101 or more characters. The
            // setter itself still stores any of these and notifies.
            get
            {
                return _Name;
            }
            set
            {
                // string.Equals with Ordinal compares character codes exactly. Changing "Pump1" to
                // "PUMP1" therefore counts as a change and notifies, two nulls compare equal and
                // return early, and null against an empty string counts as different.
                if (string.Equals(_Name, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _Name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(150)]
        [Required]
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            // Required without AllowEmptyStrings uses its default of false, so Description fails
            // validation on null, empty or whitespace-only text just as Name does, and MaxLength
            // caps it at 150 characters.
            get
            {
                return _Description;
            }
            set
            {
                // Re-assigning the same text, or null over null, returns here, so bulk assignment
                // from an unchanged record raises no notifications for this field.
                if (string.Equals(_Description, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _Description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "TagType", ResourceType = typeof(GalraTec.Strings))]
        public int TagTypeID
        {
            // The Display key "TagType" differs from the property name, so the UI label comes from
            // that resource entry while notifications and serialization use TagTypeID. Each
            // Display key is looked up as a public static property of GalraTec.Strings when the
            // name is read, and DisplayAttribute.GetName throws InvalidOperationException if that
            // key is absent.
            get
            {
                return _TagTypeID;
            }
            set
            {
                // The type identifier is stored as a plain int, so any value, including 0 or a
                // negative number, passes this setter.
                if ((_TagTypeID == value))
                {
                    return;
                }
                _TagTypeID = value;
                this.OnPropertyChanged("TagTypeID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Enabled", ResourceType = typeof(GalraTec.Strings))]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                // A bool has two states, so re-assigning the flag it already holds always returns
                // early, and only a flip between true and false notifies.
                if ((_Enabled == value))
                {
                    return;
                }
                _Enabled = value;
                this.OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "TimestampOption", ResourceType = typeof(GalraTec.Strings))]
        public short TimestampOption
        {
            get
            {
                return _TimestampOption;
            }
            // A short holds -32768 to 32767. Assigning from an int needs an explicit cast, which
            // truncates in an unchecked context: (short)40000 becomes -25536 and is stored as
            // that.
            set
            {
                if ((_TimestampOption == value))
                {
                    return;
                }
                _TimestampOption = value;
                this.OnPropertyChanged("TimestampOption");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "OpcGroup", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> OPCGroupID
        {
            get
            {
                return _OPCGroupID;
            }
            set
            {
                // Nullable.Equals is true when both sides are null or both hold the same number,
                // so going from null to 0 stores and notifies, while null to null returns early.
                // The comparison reads through the property getter, which returns this same field.
                if (Nullable.Equals(OPCGroupID, value))
                {
                    return;
                }
                _OPCGroupID = value;
                this.OnPropertyChanged("OPCGroupID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(200)]
        [Display(Name = "OpcAddress", ResourceType = typeof(GalraTec.Strings))]
        public string OPCAddress
        {
            get
            {
                return _OPCAddress;
            }
            set
            {
                // MaxLength(200) is checked only when a validator runs, and MaxLengthAttribute
                // treats null as valid, so a missing address passes. A 201-character address is
                // still stored and announced by this setter.
                if (string.Equals(_OPCAddress, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _OPCAddress = value;
                this.OnPropertyChanged("OPCAddress");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "TagGroup", ResourceType = typeof(GalraTec.Strings))]
        public int TagGroup
        {
            get
            {
                return _TagGroup;
            }
            set
            {
                // This integer has no ID suffix, unlike its neighbours, but it is stored and
                // compared the same way, and any int, negative included, is accepted.
                if ((_TagGroup == value))
                {
                    return;
                }
                _TagGroup = value;
                this.OnPropertyChanged("TagGroup");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "DeadBandTagValues", ResourceType = typeof(GalraTec.Strings))]
        public float DeadBandTagValues
        {
            get
            {
                return _DeadBandTagValues;
            }
            set
            {
                // Float == follows IEEE 754. NaN never equals itself, so assigning NaN while NaN
                // is stored notifies again each time. 0.0 equals -0.0, so switching between them
                // returns early and keeps the old sign.
                if ((_DeadBandTagValues == value))
                {
                    return;
                }
                _DeadBandTagValues = value;
                this.OnPropertyChanged("DeadBandTagValues");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "UpdateRate", ResourceType = typeof(GalraTec.Strings))]
        public int UpdateRate
        {
            get
            {
                return _UpdateRate;
            }
            set
            {
                // There is no range check: 0 or a negative rate is stored as readily as a positive
                // one and notifies like any other change.
                if ((_UpdateRate == value))
                {
                    return;
                }
                _UpdateRate = value;
                this.OnPropertyChanged("UpdateRate");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOIntervalHistShort", ResourceType = typeof(GalraTec.Strings))]
        public int FIFOIntervalHistShort
        {
            get
            {
                return _FIFOIntervalHistShort;
            }
            set
            {
                // The short-tier interval and its threshold are separate properties, and setting
                // one never reads, touches or clears the other.
                if ((_FIFOIntervalHistShort == value))
                {
                    return;
                }
                _FIFOIntervalHistShort = value;
                this.OnPropertyChanged("FIFOIntervalHistShort");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOThresholdHistShort", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<System.DateTime> FIFOThresholdHistShort
        {
            get
            {
                return _FIFOThresholdHistShort;
            }
            set
            {
                // Nullable.Equals on DateTime values compares Ticks only. A value that differs
                // from the stored one only in Kind (Local, Utc or Unspecified) therefore returns
                // early, and the stored Kind is kept. Null against any date counts as a change.
                if (Nullable.Equals(FIFOThresholdHistShort, value))
                {
                    return;
                }
                _FIFOThresholdHistShort = value;
                this.OnPropertyChanged("FIFOThresholdHistShort");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOIntervalHistMedium", ResourceType = typeof(GalraTec.Strings))]
        public int FIFOIntervalHistMedium
        {
            get
            {
                return _FIFOIntervalHistMedium;
            }
            set
            {
                // The three history tiers share no validation, so the medium interval need not
                // exceed the short one, nor the long one exceed the medium.
                if ((_FIFOIntervalHistMedium == value))
                {
                    return;
                }
                _FIFOIntervalHistMedium = value;
                this.OnPropertyChanged("FIFOIntervalHistMedium");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOThresholdHistMedium", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<System.DateTime> FIFOThresholdHistMedium
        {
            get
            {
                return _FIFOThresholdHistMedium;
            }
            set
            {
                // As with the short threshold, a change in Kind alone is not stored, because only
                // Ticks are compared.
                if (Nullable.Equals(FIFOThresholdHistMedium, value))
                {
                    return;
                }
                _FIFOThresholdHistMedium = value;
                this.OnPropertyChanged("FIFOThresholdHistMedium");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOIntervalHistLong", ResourceType = typeof(GalraTec.Strings))]
        public int FIFOIntervalHistLong
        {
            get
            {
                return _FIFOIntervalHistLong;
            }
            set
            {
                // The long interval is an int, so it stays 0 when a payload omits it, and that
                // cannot be told apart from an explicit 0.
                if ((_FIFOIntervalHistLong == value))
                {
                    return;
                }
                _FIFOIntervalHistLong = value;
                this.OnPropertyChanged("FIFOIntervalHistLong");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOThresholdHistLong", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<System.DateTime> FIFOThresholdHistLong
        {
            get
            {
                return _FIFOThresholdHistLong;
            }
            set
            {
                // Assigning null clears the long threshold and notifies once. Assigning null again
                // returns early without notifying.
                if (Nullable.Equals(FIFOThresholdHistLong, value))
                {
                    return;
                }
                _FIFOThresholdHistLong = value;
                this.OnPropertyChanged("FIFOThresholdHistLong");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "DeadBandHistShort", ResourceType = typeof(GalraTec.Strings))]
        public float DeadBandHistShort
        {
            get
            {
                return _DeadBandHistShort;
            }
            set
            {
                // Each deadband tier is compared with float == and no tolerance, so any difference
                // in the stored bits, apart from the NaN and signed-zero cases noted above, counts
                // as a change.
                if ((_DeadBandHistShort == value))
                {
                    return;
                }
                _DeadBandHistShort = value;
                this.OnPropertyChanged("DeadBandHistShort");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "DeadBandHistMedium", ResourceType = typeof(GalraTec.Strings))]
        public float DeadBandHistMedium
        {
            get
            {
                return _DeadBandHistMedium;
            }
            set
            {
                // The medium deadband is independent of the other two tiers, and no ordering
                // between them is enforced.
                if ((_DeadBandHistMedium == value))
                {
                    return;
                }
                _DeadBandHistMedium = value;
                this.OnPropertyChanged("DeadBandHistMedium");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "DeadBandHistLong", ResourceType = typeof(GalraTec.Strings))]
        public float DeadBandHistLong
        {
            get
            {
                return _DeadBandHistLong;
            }
            set
            {
                // The long deadband is compared and stored the same way as the other two, so a
                // change here does not touch the short or medium values.
                if ((_DeadBandHistLong == value))
                {
                    return;
                }
                _DeadBandHistLong = value;
                this.OnPropertyChanged("DeadBandHistLong");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "UnpackBits", ResourceType = typeof(GalraTec.Strings))]
        public bool UnpackBits
        {
            get
            {
                return _UnpackBits;
            }
            set
            {
                // Turning UnpackBits on or off leaves BitNumber as it was, so a stale bit number
                // survives a flag change.
                if ((_UnpackBits == value))
                {
                    return;
                }
                _UnpackBits = value;
                this.OnPropertyChanged("UnpackBits");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "BitNumber", ResourceType = typeof(GalraTec.Strings))]
        public int BitNumber
        {
            get
            {
                return _BitNumber;
            }
            set
            {
                // Any int is accepted as a bit number, including negative values or values beyond
                // 31 or 63.
                if ((_BitNumber == value))
                {
                    return;
                }
                _BitNumber = value;
                this.OnPropertyChanged("BitNumber");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ConversionEnabled", ResourceType = typeof(GalraTec.Strings))]
        public bool ConvertionEnabled
        {
            get
            {
                return _ConvertionEnabled;
            }
            set
            {
                // The property and its notification name are spelled ConvertionEnabled, while its
                // display key is ConversionEnabled. Listeners and serialized data must use the
                // property's spelling.
                if ((_ConvertionEnabled == value))
                {
                    return;
                }
                _ConvertionEnabled = value;
                this.OnPropertyChanged("ConvertionEnabled");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(200)]
        [Display(Name = "LocationComment", ResourceType = typeof(GalraTec.Strings))]
        public string LocationComment
        {
            get
            {
                return _LocationComment;
            }
            set
            {
                // The location comment is optional, so null passes validation, and a validator
                // rejects it only beyond 200 characters.
                if (string.Equals(_LocationComment, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _LocationComment = value;
                this.OnPropertyChanged("LocationComment");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Altitude", ResourceType = typeof(GalraTec.Strings))]
        public float Altitude
        {
            get
            {
                return _Altitude;
            }
            set
            {
                // Altitude has no unit or range here, so any float is stored, negative and
                // infinite values included.
                if ((_Altitude == value))
                {
                    return;
                }
                _Altitude = value;
                this.OnPropertyChanged("Altitude");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ForceToInt", ResourceType = typeof(GalraTec.Strings))]
        public bool ForceToInt
        {
            get
            {
                return _ForceToInt;
            }
            set
            {
                // ForceToInt is only a stored flag; this class performs no rounding or conversion
                // of any value when it is set.
                if ((_ForceToInt == value))
                {
                    return;
                }
                _ForceToInt = value;
                this.OnPropertyChanged("ForceToInt");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EngLow", ResourceType = typeof(GalraTec.Strings))]
        public float EngLow
        {
            get
            {
                return _EngLow;
            }
            set
            {
                // Changing a low/high pair takes two assignments and raises two notifications.
                // Between them a listener can see the new low beside the old high, even a low
                // above the high.
                if ((_EngLow == value))
                {
                    return;
                }
                _EngLow = value;
                this.OnPropertyChanged("EngLow");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EngHigh", ResourceType = typeof(GalraTec.Strings))]
        public float EngHigh
        {
            get
            {
                return _EngHigh;
            }
            set
            {
                // EngHigh is set independently of EngLow, so assignment order decides what a
                // listener sees in between; nothing rejects a high below the low.
                if ((_EngHigh == value))
                {
                    return;
                }
                _EngHigh = value;
                this.OnPropertyChanged("EngHigh");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "OpcLow", ResourceType = typeof(GalraTec.Strings))]
        public float OPCLow
        {
            get
            {
                return _OPCLow;
            }
            set
            {
                // The OPC range is a second, independent pair of limits, and nothing here derives
                // it from the engineering range or the reverse.
                if ((_OPCLow == value))
                {
                    return;
                }
                _OPCLow = value;
                this.OnPropertyChanged("OPCLow");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "OpcHigh", ResourceType = typeof(GalraTec.Strings))]
        public float OPCHigh
        {
            get
            {
                return _OPCHigh;
            }
            set
            {
                // OPCHigh starts at 0 like OPCLow, so an object built without setting either has
                // an empty 0 to 0 range.
                if ((_OPCHigh == value))
                {
                    return;
                }
                _OPCHigh = value;
                this.OnPropertyChanged("OPCHigh");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(200)]
        [Required]
        [Display(Name = "EngUnits", ResourceType = typeof(GalraTec.Strings))]
        public string EngUnits
        {
            get
            {
                return _EngUnits;
            }
            // EngUnits is one of three Required strings, along with Name and Description. A
            // validator rejects null or blank units and anything over 200 characters.
            set
            {
                if (string.Equals(_EngUnits, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _EngUnits = value;
                this.OnPropertyChanged("EngUnits");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "NormalValue", ResourceType = typeof(GalraTec.Strings))]
        public float NormalValue
        {
            get
            {
                return _NormalValue;
            }
            set
            {
                // NormalValue is not checked against the engineering or OPC limits, so it may fall
                // outside either range.
                if ((_NormalValue == value))
                {
                    return;
                }
                _NormalValue = value;
                this.OnPropertyChanged("NormalValue");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "RateOfChange", ResourceType = typeof(GalraTec.Strings))]
        public float RateOfChange
        {
            get
            {
                return _RateOfChange;
            }
            set
            {
                // RateOfChange shares its Display key with RateOfChangePriority below, but the two
                // are distinct members with their own fields and notification names.
                if ((_RateOfChange == value))
                {
                    return;
                }
                _RateOfChange = value;
                this.OnPropertyChanged("RateOfChange");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EnableKPIs", ResourceType = typeof(GalraTec.Strings))]
        public bool EnableKPIs
        {
            get
            {
                return _EnableKPIs;
            }
            set
            {
                // This flag is stored on its own, and setting it changes no other property.
                if ((_EnableKPIs == value))
                {
                    return;
                }
                _EnableKPIs = value;
                this.OnPropertyChanged("EnableKPIs");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EnableEvents", ResourceType = typeof(GalraTec.Strings))]
        public bool EnableEvents
        {
            get
            {
                return _EnableEvents;
            }
            set
            {
                // Enabling or disabling events leaves every event setting below, such as the
                // deadband, delay time, priorities and delivery flags, at its current value.
                if ((_EnableEvents == value))
                {
                    return;
                }
                _EnableEvents = value;
                this.OnPropertyChanged("EnableEvents");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "CustomerArea", ResourceType = typeof(GalraTec.Strings))]
        public int CustomerAreaID
        {
            get
            {
                return _CustomerAreaID;
            }
            set
            {
                // Non-nullable identifiers like this start at 0, and a payload that omits the
                // member leaves that 0 in place, so an omitted identifier and an explicit 0 look
                // the same.
                if ((_CustomerAreaID == value))
                {
                    return;
                }
                _CustomerAreaID = value;
                this.OnPropertyChanged("CustomerAreaID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "SubArea", ResourceType = typeof(GalraTec.Strings))]
        public int SubAreaID
        {
            get
            {
                return _SubAreaID;
            }
            set
            {
                // SubAreaID is not checked against CustomerAreaID, so the two can be set in any
                // order and in any combination.
                if ((_SubAreaID == value))
                {
                    return;
                }
                _SubAreaID = value;
                this.OnPropertyChanged("SubAreaID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "VariableType", ResourceType = typeof(GalraTec.Strings))]
        public int VariableTypeID
        {
            get
            {
                return _VariableTypeID;
            }
            set
            {
                // The variable type identifier is stored as given, with no lookup or range check
                // in this class.
                if ((_VariableTypeID == value))
                {
                    return;
                }
                _VariableTypeID = value;
                this.OnPropertyChanged("VariableTypeID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "DataType", ResourceType = typeof(GalraTec.Strings))]
        public int DataTypeID
        {
            get
            {
                return _DataTypeID;
            }
            set
            {
                // DataTypeID is stored independently of ForceToInt and UnpackBits, and changing it
                // adjusts neither flag.
                if ((_DataTypeID == value))
                {
                    return;
                }
                _DataTypeID = value;
                this.OnPropertyChanged("DataTypeID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ProcessSubGroup", ResourceType = typeof(GalraTec.Strings))]
        public int ProcessSubGroupID
        {
            get
            {
                return _ProcessSubGroupID;
            }
            set
            {
                // As with the other int identifiers, re-assigning the current value returns early,
                // and 0 is what an unset sub-group carries.
                if ((_ProcessSubGroupID == value))
                {
                    return;
                }
                _ProcessSubGroupID = value;
                this.OnPropertyChanged("ProcessSubGroupID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ProcessEquipment", ResourceType = typeof(GalraTec.Strings))]
        public int ProcessEquipmentID
        {
            get
            {
                return _ProcessEquipmentID;
            }
            set
            {
                // The equipment identifier is independent of EquipmentFamilyID and
                // EquipmentIdentificationID, and none of them is checked against the others.
                if ((_ProcessEquipmentID == value))
                {
                    return;
                }
                _ProcessEquipmentID = value;
                this.OnPropertyChanged("ProcessEquipmentID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EquipmentFamily", ResourceType = typeof(GalraTec.Strings))]
        public int EquipmentFamilyID
        {
            get
            {
                return _EquipmentFamilyID;
            }
            set
            {
                // Like the other classification identifiers, this is a plain int that starts at 0.
                if ((_EquipmentFamilyID == value))
                {
                    return;
                }
                _EquipmentFamilyID = value;
                this.OnPropertyChanged("EquipmentFamilyID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings))]
        public int CriticalityID
        {
            get
            {
                return _CriticalityID;
            }
            set
            {
                // Criticality is stored as an identifier, not a computed value; it is not derived
                // from the impact identifiers further down.
                if ((_CriticalityID == value))
                {
                    return;
                }
                _CriticalityID = value;
                this.OnPropertyChanged("CriticalityID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public int Dimension1
        {
            get
            {
                return _Dimension1;
            }
            set
            {
                // Dimensions one to five compare as plain int, so 0 is both the starting value and
                // a valid assignment that returns early when already held.
                if ((_Dimension1 == value))
                {
                    return;
                }
                _Dimension1 = value;
                this.OnPropertyChanged("Dimension1");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public int Dimension2
        {
            get
            {
                return _Dimension2;
            }
            set
            {
                // Dimension2 follows the same int pattern as Dimension1 and is independent of it.
                if ((_Dimension2 == value))
                {
                    return;
                }
                _Dimension2 = value;
                this.OnPropertyChanged("Dimension2");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public int Dimension3
        {
            get
            {
                return _Dimension3;
            }
            set
            {
                // Dimension3 is a plain int like the first two dimensions.
                if ((_Dimension3 == value))
                {
                    return;
                }
                _Dimension3 = value;
                this.OnPropertyChanged("Dimension3");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        public int Dimension4
        {
            get
            {
                return _Dimension4;
            }
            set
            {
                // Dimension4 is a plain int and starts at 0.
                if ((_Dimension4 == value))
                {
                    return;
                }
                _Dimension4 = value;
                this.OnPropertyChanged("Dimension4");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        public int Dimension5
        {
            get
            {
                return _Dimension5;
            }
            set
            {
                // Dimension5 is the last non-nullable dimension; the next five can hold null.
                if ((_Dimension5 == value))
                {
                    return;
                }
                _Dimension5 = value;
                this.OnPropertyChanged("Dimension5");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension6", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension6
        {
            get
            {
                return _Dimension6;
            }
            set
            {
                // From Dimension6 on, the comparison is Nullable.Equals: moving between null and
                // any number, 0 included, notifies, while null over null returns early.
                if (Nullable.Equals(Dimension6, value))
                {
                    return;
                }
                _Dimension6 = value;
                this.OnPropertyChanged("Dimension6");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension7", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension7
        {
            get
            {
                return _Dimension7;
            }
            set
            {
                // Dimension7 uses the same nullable comparison as Dimension6.
                if (Nullable.Equals(Dimension7, value))
                {
                    return;
                }
                _Dimension7 = value;
                this.OnPropertyChanged("Dimension7");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension8", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension8
        {
            get
            {
                return _Dimension8;
            }
            set
            {
                // Dimension8 can be cleared back to null, which notifies once when a number was
                // stored.
                if (Nullable.Equals(Dimension8, value))
                {
                    return;
                }
                _Dimension8 = value;
                this.OnPropertyChanged("Dimension8");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension9", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension9
        {
            get
            {
                return _Dimension9;
            }
            set
            {
                // Dimension9 starts at null and stays null until a number is assigned.
                if (Nullable.Equals(Dimension9, value))
                {
                    return;
                }
                _Dimension9 = value;
                this.OnPropertyChanged("Dimension9");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Dimension10", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> Dimension10
        {
            get
            {
                return _Dimension10;
            }
            set
            {
                // Dimension10 is the last nullable dimension, with the same comparison as the four
                // before it.
                if (Nullable.Equals(Dimension10, value))
                {
                    return;
                }
                _Dimension10 = value;
                this.OnPropertyChanged("Dimension10");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "PreprocessingMode", ResourceType = typeof(GalraTec.Strings))]
        public int PreprocessingMode
        {
            get
            {
                return _PreprocessingMode;
            }
            set
            {
                // The modes are plain ints, not an enum, so any integer is stored; a value outside
                // what consumers expect still passes this setter.
                if ((_PreprocessingMode == value))
                {
                    return;
                }
                _PreprocessingMode = value;
                this.OnPropertyChanged("PreprocessingMode");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "PreprocessingMode", ResourceType = typeof(GalraTec.Strings))]
        public int ConsolidationMode
        {
            get
            {
                return _ConsolidationMode;
            }
            set
            {
                // ConsolidationMode has its own field and notification name, and setting it leaves
                // PreprocessingMode unchanged.
                if ((_ConsolidationMode == value))
                {
                    return;
                }
                _ConsolidationMode = value;
                this.OnPropertyChanged("ConsolidationMode");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EquipmentIdentification", ResourceType = typeof(GalraTec.Strings))]
        public int EquipmentIdentificationID
        {
            get
            {
                return _EquipmentIdentificationID;
            }
            set
            {
                // This identifier is stored as given and is not cross-checked against the
                // equipment or family identifiers.
                if ((_EquipmentIdentificationID == value))
                {
                    return;
                }
                _EquipmentIdentificationID = value;
                this.OnPropertyChanged("EquipmentIdentificationID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ProductionImpact", ResourceType = typeof(GalraTec.Strings))]
        public int ProductionImpactID
        {
            get
            {
                return _ProductionImpactID;
            }
            set
            {
                // The five impact identifiers are separate ints, each defaulting to 0, and no
                // combined score is computed from them here.
                if ((_ProductionImpactID == value))
                {
                    return;
                }
                _ProductionImpactID = value;
                this.OnPropertyChanged("ProductionImpactID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "CostImpact", ResourceType = typeof(GalraTec.Strings))]
        public int CostImpactID
        {
            get
            {
                return _CostImpactID;
            }
            set
            {
                // CostImpactID is independent of the other impact identifiers.
                if ((_CostImpactID == value))
                {
                    return;
                }
                _CostImpactID = value;
                this.OnPropertyChanged("CostImpactID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "QualityImpact", ResourceType = typeof(GalraTec.Strings))]
        public int QualityImpactID
        {
            get
            {
                return _QualityImpactID;
            }
            set
            {
                // QualityImpactID follows the same int compare-and-notify pattern.
                if ((_QualityImpactID == value))
                {
                    return;
                }
                _QualityImpactID = value;
                this.OnPropertyChanged("QualityImpactID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EnvironmentalImpact", ResourceType = typeof(GalraTec.Strings))]
        public int EnvironmentalImpactID
        {
            get
            {
                return _EnvironmentalImpactID;
            }
            set
            {
                // EnvironmentalImpactID starts at 0 like the other impacts.
                if ((_EnvironmentalImpactID == value))
                {
                    return;
                }
                _EnvironmentalImpactID = value;
                this.OnPropertyChanged("EnvironmentalImpactID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "SafetyImpact", ResourceType = typeof(GalraTec.Strings))]
        public int SafetyImpactID
        {
            get
            {
                return _SafetyImpactID;
            }
            set
            {
                // SafetyImpactID is the last of the five impact identifiers.
                if ((_SafetyImpactID == value))
                {
                    return;
                }
                _SafetyImpactID = value;
                this.OnPropertyChanged("SafetyImpactID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "ProcessDisplay", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> ProcessDisplayID
        {
            get
            {
                return _ProcessDisplayID;
            }
            set
            {
                // The process display reference is nullable, so null means none is linked,
                // distinct from identifier 0.
                if (Nullable.Equals(ProcessDisplayID, value))
                {
                    return;
                }
                _ProcessDisplayID = value;
                this.OnPropertyChanged("ProcessDisplayID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Grade", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> GradeID
        {
            get
            {
                return _GradeID;
            }
            set
            {
                // GradeID is nullable as well, and clearing it back to null notifies once.
                if (Nullable.Equals(GradeID, value))
                {
                    return;
                }
                _GradeID = value;
                this.OnPropertyChanged("GradeID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(200)]
        [Display(Name = "Comments", ResourceType = typeof(GalraTec.Strings))]
        public string Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                // Comments is optional text up to 200 characters when validated. An ordinal
                // comparison means a change in letter case alone is stored and notifies.
                if (string.Equals(_Comments, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _Comments = value;
                this.OnPropertyChanged("Comments");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "IsArchived_Question", ResourceType = typeof(GalraTec.Strings))]
        public bool IsArchived
        {
            get
            {
                return _IsArchived;
            }
            set
            {
                // IsArchived is only a stored flag: setting it neither clears nor locks any other
                // property, and every setter keeps working on an archived object.
                if ((_IsArchived == value))
                {
                    return;
                }
                _IsArchived = value;
                this.OnPropertyChanged("IsArchived");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                // EditedBy is set by callers; changing it, or any other property, does not update
                // EditedTimestamp.
                if ((_EditedBy == value))
                {
                    return;
                }
                _EditedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp
        {
            get
            {
                return _EditedTimestamp;
            }
            set
            {
                // DateTime.Equals compares Ticks only, so a timestamp that differs from the stored
                // one only in Kind returns early and the old Kind stays.
                if (System.DateTime.Equals(_EditedTimestamp, value))
                {
                    return;
                }
                _EditedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(500)]
        [Display(Name = "Formula", ResourceType = typeof(GalraTec.Strings))]
        public string Formula
        {
            get
            {
                return _Formula;
            }
            set
            {
                // Formula is stored as plain text, up to 500 characters when validated; nothing
                // here parses or evaluates it.
                if (string.Equals(_Formula, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _Formula = value;
                this.OnPropertyChanged("Formula");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "InterpolationInterval", ResourceType = typeof(GalraTec.Strings))]
        public float InterpolationInterval
        {
            get
            {
                return _InterpolationInterval;
            }
            set
            {
                // The interpolation interval is a float with no range check, so 0 and negatives
                // are stored.
                if ((_InterpolationInterval == value))
                {
                    return;
                }
                _InterpolationInterval = value;
                this.OnPropertyChanged("InterpolationInterval");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Privacy", ResourceType = typeof(GalraTec.Strings))]
        public int Privacy
        {
            get
            {
                return _Privacy;
            }
            set
            {
                // Privacy is a plain int, and any value passes this setter.
                if ((_Privacy == value))
                {
                    return;
                }
                _Privacy = value;
                this.OnPropertyChanged("Privacy");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Program", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> ProgramID
        {
            get
            {
                return _ProgramID;
            }
            set
            {
                // ProgramID is nullable, so an unassigned program is null rather than 0.
                if (Nullable.Equals(ProgramID, value))
                {
                    return;
                }
                _ProgramID = value;
                this.OnPropertyChanged("ProgramID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "FIFOIntervalHistDelete", ResourceType = typeof(GalraTec.Strings))]
        public int FIFOIntervalHistDelete
        {
            get
            {
                return _FIFOIntervalHistDelete;
            }
            set
            {
                // This interval is independent of the three history tiers, and no ordering against
                // them is enforced.
                if ((_FIFOIntervalHistDelete == value))
                {
                    return;
                }
                _FIFOIntervalHistDelete = value;
                this.OnPropertyChanged("FIFOIntervalHistDelete");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "InstallationLocal", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> InstallationLocalID
        {
            get
            {
                return _InstallationLocalID;
            }
            set
            {
                // InstallationLocalID is nullable and starts at null.
                if (Nullable.Equals(InstallationLocalID, value))
                {
                    return;
                }
                _InstallationLocalID = value;
                this.OnPropertyChanged("InstallationLocalID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Expert", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> ExpertID
        {
            get
            {
                return _ExpertID;
            }
            set
            {
                // ExpertID is nullable, so "no expert" is null rather than 0.
                if (Nullable.Equals(ExpertID, value))
                {
                    return;
                }
                _ExpertID = value;
                this.OnPropertyChanged("ExpertID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "MaintenanceEngineer", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> MaintenanceEngineerID
        {
            get
            {
                return _MaintenanceEngineerID;
            }
            set
            {
                // MaintenanceEngineerID follows the same nullable comparison as ExpertID.
                if (Nullable.Equals(MaintenanceEngineerID, value))
                {
                    return;
                }
                _MaintenanceEngineerID = value;
                this.OnPropertyChanged("MaintenanceEngineerID");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(100)]
        [Display(Name = "ExtendedTagName", ResourceType = typeof(GalraTec.Strings))]
        public string ExtendedTagName
        {
            get
            {
                return _ExtendedTagName;
            }
            set
            {
                // ExtendedTagName shares Name's 100-character limit but is not Required, so null
                // or empty text passes validation.
                if (string.Equals(_ExtendedTagName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _ExtendedTagName = value;
                this.OnPropertyChanged("ExtendedTagName");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(150)]
        [Display(Name = "Description2", ResourceType = typeof(GalraTec.Strings))]
        public string Description2
        {
            get
            {
                return _Description2;
            }
            set
            {
                // Description2 has Description's 150-character limit but is optional.
                if (string.Equals(_Description2, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _Description2 = value;
                this.OnPropertyChanged("Description2");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "RateOfChange", ResourceType = typeof(GalraTec.Strings))]
        public byte RateOfChangePriority
        {
            get
            {
                return _RateOfChangePriority;
            }
            set
            {
                // A byte holds 0 to 255, so assigning from an int needs a cast. In an unchecked
                // context (byte)256 becomes 0 and (byte)300 becomes 44, and either is then stored;
                // in a checked context the cast throws OverflowException before the setter runs.
                if ((_RateOfChangePriority == value))
                {
                    return;
                }
                _RateOfChangePriority = value;
                this.OnPropertyChanged("RateOfChangePriority");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "LowerNormalPriority", ResourceType = typeof(GalraTec.Strings))]
        public byte LowerNormalPriority
        {
            get
            {
                return _LowerNormalPriority;
            }
            set
            {
                // Each of the five priorities is stored on its own, and no ordering between lower
                // and upper priorities is enforced.
                if ((_LowerNormalPriority == value))
                {
                    return;
                }
                _LowerNormalPriority = value;
                this.OnPropertyChanged("LowerNormalPriority");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "UpperNormalPriority", ResourceType = typeof(GalraTec.Strings))]
        public byte UpperNormalPriority
        {
            get
            {
                return _UpperNormalPriority;
            }
            set
            {
                // UpperNormalPriority starts at 0 like the other priorities.
                if ((_UpperNormalPriority == value))
                {
                    return;
                }
                _UpperNormalPriority = value;
                this.OnPropertyChanged("UpperNormalPriority");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "LowerSpecificationPriority", ResourceType = typeof(GalraTec.Strings))]
        public byte LowerSpecificationPriority
        {
            get
            {
                return _LowerSpecificationPriority;
            }
            set
            {
                // LowerSpecificationPriority is a byte compared with == and notifies only on a
                // real change.
                if ((_LowerSpecificationPriority == value))
                {
                    return;
                }
                _LowerSpecificationPriority = value;
                this.OnPropertyChanged("LowerSpecificationPriority");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "UpperSpecificationPriority", ResourceType = typeof(GalraTec.Strings))]
        public byte UpperSpecificationPriority
        {
            get
            {
                return _UpperSpecificationPriority;
            }
            set
            {
                // UpperSpecificationPriority is the last of the five byte priorities.
                if ((_UpperSpecificationPriority == value))
                {
                    return;
                }
                _UpperSpecificationPriority = value;
                this.OnPropertyChanged("UpperSpecificationPriority");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EventsDeadBand", ResourceType = typeof(GalraTec.Strings))]
        public float EventsDeadBand
        {
            get
            {
                return _EventsDeadBand;
            }
            set
            {
                // EventsDeadBand is separate from the tag-value and history deadbands, and float
                // comparison applies as described above.
                if ((_EventsDeadBand == value))
                {
                    return;
                }
                _EventsDeadBand = value;
                this.OnPropertyChanged("EventsDeadBand");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "SendEventsToEmail", ResourceType = typeof(GalraTec.Strings))]
        public bool SendEventsToEmail
        {
            get
            {
                return _SendEventsToEmail;
            }
            set
            {
                // The email and logbook flags are independent, so either, both or neither can be
                // set.
                if ((_SendEventsToEmail == value))
                {
                    return;
                }
                _SendEventsToEmail = value;
                this.OnPropertyChanged("SendEventsToEmail");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "SendEventsToLogbook", ResourceType = typeof(GalraTec.Strings))]
        public bool SendEventsToLogbook
        {
            get
            {
                return _SendEventsToLogbook;
            }
            set
            {
                // SendEventsToLogbook is stored on its own and is not tied to EnableEvents.
                if ((_SendEventsToLogbook == value))
                {
                    return;
                }
                _SendEventsToLogbook = value;
                this.OnPropertyChanged("SendEventsToLogbook");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(250)]
        [Display(Name = "RateOfChangeHelp", ResourceType = typeof(GalraTec.Strings))]
        public string RateOfChangeHelp
        {
            get
            {
                return _RateOfChangeHelp;
            }
            set
            {
                // Each of the five help texts is optional with a 250-character limit; null passes
                // validation, and a 251-character text is still stored here.
                if (string.Equals(_RateOfChangeHelp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _RateOfChangeHelp = value;
                this.OnPropertyChanged("RateOfChangeHelp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(250)]
        [Display(Name = "LowerNormalHelp", ResourceType = typeof(GalraTec.Strings))]
        public string LowerNormalHelp
        {
            get
            {
                return _LowerNormalHelp;
            }
            set
            {
                // LowerNormalHelp uses the same ordinal comparison as the other strings, so a
                // case-only change notifies.
                if (string.Equals(_LowerNormalHelp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _LowerNormalHelp = value;
                this.OnPropertyChanged("LowerNormalHelp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(250)]
        [Display(Name = "UpperNormalHelp", ResourceType = typeof(GalraTec.Strings))]
        public string UpperNormalHelp
        {
            get
            {
                return _UpperNormalHelp;
            }
            set
            {
                // UpperNormalHelp is optional, and assigning null over null returns early.
                if (string.Equals(_UpperNormalHelp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _UpperNormalHelp = value;
                this.OnPropertyChanged("UpperNormalHelp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(250)]
        [Display(Name = "LowerSpecificationHelp", ResourceType = typeof(GalraTec.Strings))]
        public string LowerSpecificationHelp
        {
            get
            {
                return _LowerSpecificationHelp;
            }
            set
            {
                // LowerSpecificationHelp shares the 250-character limit of the other help texts.
                if (string.Equals(_LowerSpecificationHelp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _LowerSpecificationHelp = value;
                this.OnPropertyChanged("LowerSpecificationHelp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [MaxLength(250)]
        [Display(Name = "UpperSpecificationHelp", ResourceType = typeof(GalraTec.Strings))]
        public string UpperSpecificationHelp
        {
            get
            {
                return _UpperSpecificationHelp;
            }
            set
            {
                // UpperSpecificationHelp is the last help text, stored and compared like the other
                // four.
                if (string.Equals(_UpperSpecificationHelp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _UpperSpecificationHelp = value;
                this.OnPropertyChanged("UpperSpecificationHelp");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Guid", ResourceType = typeof(GalraTec.Strings))]
        public System.Guid Guid
        {
            get
            {
                return _Guid;
            }
            set
            {
                // System.Guid.Equals(a, b) binds to the static object.Equals, which boxes both
                // values and then compares them by value. Equal Guids therefore return early, as
                // with the other types.
                if (System.Guid.Equals(_Guid, value))
                {
                    return;
                }
                _Guid = value;
                this.OnPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "IgnoreNextEventNotification", ResourceType = typeof(GalraTec.Strings))]
        public short IgnoreNextEventNotification
        {
            get
            {
                return _IgnoreNextEventNotification;
            }
            set
            {
                // This short is compared with == and has the range -32768 to 32767, and this class
                // attaches no meaning to any particular value.
                if ((_IgnoreNextEventNotification == value))
                {
                    return;
                }
                _IgnoreNextEventNotification = value;
                this.OnPropertyChanged("IgnoreNextEventNotification");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "EventsDelayTime", ResourceType = typeof(GalraTec.Strings))]
        public int EventsDelayTime
        {
            get
            {
                return _EventsDelayTime;
            }
            set
            {
                // No unit is fixed for the delay here, and 0 or a negative delay is stored without
                // complaint.
                if ((_EventsDelayTime == value))
                {
                    return;
                }
                _EventsDelayTime = value;
                this.OnPropertyChanged("EventsDelayTime");
            }
        }

        /// <summary>
        /// DataContract for TagImportInfoDTO
        /// </summary>
        [DataMember()]
        [Display(Name = "Mill", ResourceType = typeof(GalraTec.Strings))]
        public int MillID
        {
            get
            {
                return _MillID;
            }
            set
            {
                // MillID follows the same compare, store, notify order as every other setter, so a
                // handler that reads MillID during the notification sees the new value.
                if ((_MillID == value))
                {
                    return;
                }
                _MillID = value;
                this.OnPropertyChanged("MillID");
            }
        }
    }
}

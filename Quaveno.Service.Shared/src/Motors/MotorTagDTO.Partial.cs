/*
 * Holds the settings of one motor tag as a change-notifying DataContract object. It covers
 * identity and text, linked signal ids with their display names, nameplate values, seven
 * load-analysis groups, 32 status slots and 10 extra variables. Each property wraps one private
 * field. Its setter returns on an equal value, stores the new value, then calls OnPropertyChanged
 * with the property name as a string literal. Most properties are DataMembers and travel under
 * their own names; the status and variable names do not. No setter reads or changes another
 * property, so the caller must set an id and its matching name together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// Específico para DTOs.
    /// </summary>
    [DataContract]
    public class MotorTagDTO : DataValidatingModel, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Starts true, so a new record counts as enabled until a caller clears it; the
        /// load-analysis Enable flags below also start true.
        /// </summary>
        private Boolean isEnable = true;
        /// <summary>
        /// Backing field for ID. As a plain Int32 it holds 0 until assigned, so a record whose key
        /// was never set reports 0 rather than null. Nothing in this class hands out or checks
        /// keys.
        /// </summary>
        private Int32 iD;
        /// <summary>
        /// Backing field for Name. It stays null until assigned, and no setter here turns null into
        /// an empty string or trims the text. Both null and "" can be stored, and each reads back
        /// exactly as stored.
        /// </summary>
        private String name;
        /// <summary>
        /// Backing field for Description. The setter stores the text exactly as received and
        /// neither shortens nor trims it, so long or padded text is kept in full in this field.
        /// </summary>
        private String description;
        /// <summary>
        /// Backing field for PreprocessingMode. A new instance holds the enum value whose
        /// underlying number is 0, whether or not the enum declares a member with that number.
        /// </summary>
        private TagPreProcessingMode preprocessingMode;
        /// <summary>
        /// Backing field for IsClone, false on a new instance. No code in this class sets it, so
        /// its value comes only from callers or from deserialized data.
        /// </summary>
        private Boolean isClone;
        /// <summary>
        /// Backing field for ConsolidationMode. It starts at the enum value with underlying number
        /// 0 and is independent of preprocessingMode; changing one leaves the other as it was.
        /// </summary>
        private TagConsolidationMode consolidationMode;
        /// <summary>
        /// Backing field for EletricalTag. The property uses this same spelling in its DataMember
        /// name and its notification string. Renaming the property therefore changes the wire name,
        /// and the string literal must be edited by hand to match.
        /// </summary>
        private String eletricalTag;
        /// <summary>
        /// Optional link to a process variable; null means no variable is linked.
        /// processVariableName is a separate field, and nothing here clears or refreshes that name
        /// when this id changes.
        /// </summary>
        private Int32? processVariableId;
        /// <summary>
        /// Text for the linked process variable. It travels next to processVariableId but is set on
        /// its own, so the two can disagree if a caller updates only one of them.
        /// </summary>
        private String processVariableName;
        /// <summary>
        /// Backing field for VariableType, starting at its enum's underlying value 0 like the other
        /// enum fields here.
        /// </summary>
        private MotorVariableType variableType;
        /// <summary>
        /// Backing field for ModelID, a plain Int32 that reads 0 until assigned.
        /// </summary>
        private Int32 modelId;
        /// <summary>
        /// Power class key. Unlike the signal ids further down it is not nullable, so an unset
        /// power class reads as 0, and that cannot be told apart from a class whose key really is
        /// 0.
        /// </summary>
        private Int32 powerClassId;
        private String powerClassName;
        /// <summary>
        /// Backing field for IsDrive. Flipping it does not touch driveTypeId or the drive
        /// temperature, fault and alert fields. Those keep their values whether the flag is true or
        /// false.
        /// </summary>
        private Boolean isDrive;
        /// <summary>
        /// Drive type key. Like powerClassId it is not nullable, so it reads 0 until set.
        /// </summary>
        private Int32 driveTypeId;
        private String driveTypeName;
        /// <summary>
        /// Start of the motor temperature group: an optional signal id, its display name and two
        /// limits. The limits are Single fields that start at 0f, and they keep their values even
        /// while the id is null.
        /// </summary>
        private Int32? motorTemperatureId;
        private String motorTemperatureName;
        private Single motorTemperatureHighLimit;
        private Single motorTemperatureHighHighLimit;
        /// <summary>
        /// The drive temperature group repeats the motor temperature layout with four fields of its
        /// own. No field is shared between the two groups, so editing one never moves the other.
        /// </summary>
        private Int32? driveTemperatureId;
        private String driveTemperatureName;
        private Single driveTemperatureHighLimit;
        private Single driveTemperatureHighHighLimit;
        /// <summary>
        /// Optional drive fault signal with its display name. A null id means no signal is linked,
        /// while the name field is separate and may still hold text.
        /// </summary>
        private Int32? driveFaultId;
        private String driveFaultName;
        /// <summary>
        /// Optional drive alert signal and name, laid out like the drive fault pair above and just
        /// as independent of it.
        /// </summary>
        private Int32? driveAlertId;
        private String driveAlertName;
        /// <summary>
        /// Optional reference speed signal and name. speedId and speedName below form a second,
        /// separate pair; setting one pair never changes the other.
        /// </summary>
        private Int32? referenceSpeedId;
        private String referenceSpeedName;
        private Int32? speedId;
        private String speedName;
        /// <summary>
        /// Backing field for IsAmpere, false on a new instance. Its value does not change how
        /// nominalCurrent or any other nameplate field is stored.
        /// </summary>
        private Boolean isAmpere;
        /// <summary>
        /// Nameplate current. This field and the nameplate fields after it are Single values that
        /// start at 0f, since none of them has an initializer.
        /// </summary>
        private Single nominalCurrent;
        private Single currentCorrectionFactor;
        private Single voltage;
        private Single motorPower;
        /// <summary>
        /// Power unit kept as a raw Int32, not an enum. Any integer is stored, and 0 is the
        /// starting value.
        /// </summary>
        private Int32 powerUnit;
        private Single frequency;
        /// <summary>
        /// Pole count as Int32. It starts at 0, and the setter accepts any value, including 0 and
        /// negative numbers.
        /// </summary>
        private Int32 numberOfPoles;
        private Single serviceFactor;
        private Single powerFactor;
        private Single efficiency;
        /// <summary>
        /// Alarm delay as Int32, 0 on a new instance. This class states no unit for it and does not
        /// convert it.
        /// </summary>
        private Int32 alarmDelay;
        /// <summary>
        /// The load-analysis groups each have five settings: Enable, Standard, Limit, Priority and
        /// a ToRisk flag. These initializers are the only defaults for a new record. Limits differ
        /// per group (100, 10, 5, 4, 5, 5, 3), Standard values start at 0 and every Priority starts
        /// at 1.
        /// </summary>
        private Boolean enableAverageRunningLoad = true;
        /// <summary>
        /// The 0f initializer equals the value a Single field has without one, so removing it would
        /// not change a new instance.
        /// </summary>
        private Single standardAverageRunningLoad = 0f;
        /// <summary>
        /// Limit for average running load, 100f on a new instance. DataContractSerializer does not
        /// run field initializers when it creates an instance while reading. If a payload omits
        /// this member, the field therefore stays at 0f, not 100f; the same holds for every
        /// initializer in this class.
        /// </summary>
        private Single limitAverageRunningLoad = 100f;
        /// <summary>
        /// Priority starts at 1. It is a plain Int32 with no range check, so 0 or negative
        /// priorities are stored as given.
        /// </summary>
        private Int32 priorityAverageRunningLoad = 1;
        /// <summary>
        /// ToRisk flag for the average running load group. Like the Enable flag it starts true on a
        /// new instance, but the two flags are set independently of each other.
        /// </summary>
        private Boolean enableAverageRunningLoadToRisk = true;
        /// <summary>
        /// Second group, time above nominal, with the same five settings in the same order; its
        /// Limit starts at 10f.
        /// </summary>
        private Boolean enableTimeAboveNominal = true;
        private Single standardTimeAboveNominal = 0f;
        private Single limitTimeAboveNominal = 10f;
        private Int32 priorityTimeAboveNominal = 1;
        private Boolean enableTimeAboveNominalToRisk = true;
        /// <summary>
        /// Third group, time above service factor; its Limit starts at 5f.
        /// </summary>
        private Boolean enableTimeAboveServiceFactor = true;
        private Single standardTimeAboveServiceFactor = 0f;
        private Single limitTimeAboveServiceFactor = 5f;
        private Int32 priorityTimeAboveServiceFactor = 1;
        private Boolean enableTimeAboveServiceFactorToRisk = true;
        /// <summary>
        /// Fourth group, load variability; its Limit starts at 4f.
        /// </summary>
        private Boolean enableLoadVariability = true;
        private Single standardLoadVariability = 0f;
        private Single limitLoadVariability = 4f;
        private Int32 priorityLoadVariability = 1;
        private Boolean enableLoadVariabilityToRisk = true;
        /// <summary>
        /// Fifth group, running count. Standard and Limit are still Single even for the count
        /// groups, so fractional thresholds such as 2.5f are accepted and kept.
        /// </summary>
        private Boolean enableRunningCount = true;
        private Single standardRunningCount = 0f;
        private Single limitRunningCount = 5f;
        private Int32 priorityRunningCount = 1;
        private Boolean enableRunningCountToRisk = true;
        /// <summary>
        /// Sixth group, above nominal count; its Limit starts at 5f.
        /// </summary>
        private Boolean enableAboveNominalCount = true;
        private Single standardAboveNominalCount = 0f;
        private Single limitAboveNominalCount = 5f;
        private Int32 priorityAboveNominalCount = 1;
        private Boolean enableAboveNominalCountToRisk = true;
        /// <summary>
        /// Seventh and last group, above service factor count. Its Limit starts at 3f, the lowest
        /// starting limit of the seven groups.
        /// </summary>
        private Boolean enableAboveServiceFactorCount = true;
        private Single standardAboveServiceFactorCount = 0f;
        private Single limitAboveServiceFactorCount = 3f;
        private Int32 priorityAboveServiceFactorCount = 1;
        private Boolean enableAboveServiceFactorCountToRisk = true;
        /// <summary>
        /// Each of the 32 status slots has four matching fields with the same number: an optional
        /// signal id, an optional bit, a code and an alarm value. The slot number is part of every
        /// member name and every notification string.
        /// </summary>
        private Int32? status1Id;
        /// <summary>
        /// Bit selector for slot 1. Being nullable, it can be left unset while status1Id is set, or
        /// the other way round; no code links the two.
        /// </summary>
        private Int32? bitStatus1;
        /// <summary>
        /// Code for slot 1. As a non-nullable Int32 it has no way to express "no code" apart from
        /// the value 0.
        /// </summary>
        private Int32 codStatus1;
        /// <summary>
        /// Alarm value for slot 1, false until set. The four-field pattern repeats up to slot 32
        /// with no array behind it, so each slot can only be reached through its own named members.
        /// </summary>
        private Boolean alarmValueStatus1;
        /// <summary>
        /// Slot 2 starts here. Every later slot keeps the same Id, Bit, Cod, AlarmValue order of
        /// fields.
        /// </summary>
        private Int32? status2Id;
        private Int32? bitStatus2;
        private Int32 codStatus2;
        private Boolean alarmValueStatus2;
        private Int32? status3Id;
        private Int32? bitStatus3;
        private Int32 codStatus3;
        private Boolean alarmValueStatus3;
        private Int32? status4Id;
        private Int32? bitStatus4;
        private Int32 codStatus4;
        private Boolean alarmValueStatus4;
        private Int32? status5Id;
        private Int32? bitStatus5;
        private Int32 codStatus5;
        private Boolean alarmValueStatus5;
        private Int32? status6Id;
        private Int32? bitStatus6;
        private Int32 codStatus6;
        private Boolean alarmValueStatus6;
        private Int32? status7Id;
        private Int32? bitStatus7;
        private Int32 codStatus7;
        private Boolean alarmValueStatus7;
        private Int32? status8Id;
        private Int32? bitStatus8;
        private Int32 codStatus8;
        private Boolean alarmValueStatus8;
        private Int32? status9Id;
        private Int32? bitStatus9;
        private Int32 codStatus9;
        private Boolean alarmValueStatus9;
        private Int32? status10Id;
        private Int32? bitStatus10;
        private Int32 codStatus10;
        private Boolean alarmValueStatus10;
        private Int32? status11Id;
        private Int32? bitStatus11;
        private Int32 codStatus11;
        private Boolean alarmValueStatus11;
        private Int32? status12Id;
        private Int32? bitStatus12;
        private Int32 codStatus12;
        private Boolean alarmValueStatus12;
        private Int32? status13Id;
        private Int32? bitStatus13;
        private Int32 codStatus13;
        private Boolean alarmValueStatus13;
        private Int32? status14Id;
        private Int32? bitStatus14;
        private Int32 codStatus14;
        private Boolean alarmValueStatus14;
        private Int32? status15Id;
        private Int32? bitStatus15;
        private Int32 codStatus15;
        private Boolean alarmValueStatus15;
        private Int32? status16Id;
        private Int32? bitStatus16;
        private Int32 codStatus16;
        private Boolean alarmValueStatus16;
        private Int32? status17Id;
        private Int32? bitStatus17;
        private Int32 codStatus17;
        private Boolean alarmValueStatus17;
        private Int32? status18Id;
        private Int32? bitStatus18;
        private Int32 codStatus18;
        private Boolean alarmValueStatus18;
        private Int32? status19Id;
        private Int32? bitStatus19;
        private Int32 codStatus19;
        private Boolean alarmValueStatus19;
        private Int32? status20Id;
        private Int32? bitStatus20;
        private Int32 codStatus20;
        private Boolean alarmValueStatus20;
        private Int32? status21Id;
        private Int32? bitStatus21;
        private Int32 codStatus21;
        private Boolean alarmValueStatus21;
        private Int32? status22Id;
        private Int32? bitStatus22;
        private Int32 codStatus22;
        private Boolean alarmValueStatus22;
        private Int32? status23Id;
        private Int32? bitStatus23;
        private Int32 codStatus23;
        private Boolean alarmValueStatus23;
        private Int32? status24Id;
        private Int32? bitStatus24;
        private Int32 codStatus24;
        private Boolean alarmValueStatus24;
        private Int32? status25Id;
        private Int32? bitStatus25;
        private Int32 codStatus25;
        private Boolean alarmValueStatus25;
        private Int32? status26Id;
        private Int32? bitStatus26;
        private Int32 codStatus26;
        private Boolean alarmValueStatus26;
        private Int32? status27Id;
        private Int32? bitStatus27;
        private Int32 codStatus27;
        private Boolean alarmValueStatus27;
        private Int32? status28Id;
        private Int32? bitStatus28;
        private Int32 codStatus28;
        private Boolean alarmValueStatus28;
        private Int32? status29Id;
        private Int32? bitStatus29;
        private Int32 codStatus29;
        private Boolean alarmValueStatus29;
        private Int32? status30Id;
        private Int32? bitStatus30;
        private Int32 codStatus30;
        private Boolean alarmValueStatus30;
        private Int32? status31Id;
        private Int32? bitStatus31;
        private Int32 codStatus31;
        private Boolean alarmValueStatus31;
        /// <summary>
        /// Slot 32, the last one. Nothing in this class loops over slots, so another slot would
        /// need its own four fields, four properties and four notification strings.
        /// </summary>
        private Int32? status32Id;
        private Int32? bitStatus32;
        private Int32 codStatus32;
        private Boolean alarmValueStatus32;
        /// <summary>
        /// Key of the last editor, an Int32 that is 0 until set. Nothing in this class fills it in
        /// when another property changes.
        /// </summary>
        private Int32 editedBy;
        /// <summary>
        /// Display name of the last editor, set separately from editedBy and never derived from it.
        /// </summary>
        private String editedByName;
        /// <summary>
        /// Starts as default(DateTime), which is DateTime.MinValue with Kind Unspecified. No setter
        /// in this class stamps it when other fields change.
        /// </summary>
        private DateTime editedTimestamp;
        /// <summary>
        /// The fields from here on hold the ten extra variables. Each one has an enable flag, an
        /// optional id, High and HighHigh limits with optional codes, and a name.
        /// </summary>
        private TagPreprocessingOption preprocessingOption;
        /// <summary>
        /// The ten enable flags are declared together, then the ten ids, then the limits slot by
        /// slot, so the fields of one slot are not next to each other. Every enable flag starts
        /// false.
        /// </summary>
        private Boolean variable1Enable;
        private Boolean variable2Enable;
        private Boolean variable3Enable;
        private Boolean variable4Enable;
        private Boolean variable5Enable;
        private Boolean variable6Enable;
        private Boolean variable7Enable;
        private Boolean variable8Enable;
        private Boolean variable9Enable;
        private Boolean variable10Enable;
        /// <summary>
        /// Optional signal ids for the ten variable slots; null means that slot has no signal
        /// linked.
        /// </summary>
        private Int32? variable1Id;
        private Int32? variable2Id;
        private Int32? variable3Id;
        private Int32? variable4Id;
        private Int32? variable5Id;
        private Int32? variable6Id;
        private Int32? variable7Id;
        private Int32? variable8Id;
        private Int32? variable9Id;
        private Int32? variable10Id;
        /// <summary>
        /// Limits for slot 1. In every slot the limits start at 0f and the limit codes start at
        /// null.
        /// </summary>
        private Single variable1HighLimit;
        private Int32? variable1HighLimitCod;
        private Single variable1HighHighLimit;
        private Int32? variable1HighHighLimitCod;
        private Single variable2HighLimit;
        private Int32? variable2HighLimitCod;
        private Single variable2HighHighLimit;
        private Int32? variable2HighHighLimitCod;
        private Single variable3HighLimit;
        private Int32? variable3HighLimitCod;
        private Single variable3HighHighLimit;
        private Int32? variable3HighHighLimitCod;
        private Single variable4HighLimit;
        private Int32? variable4HighLimitCod;
        private Single variable4HighHighLimit;
        private Int32? variable4HighHighLimitCod;
        private Single variable5HighLimit;
        private Int32? variable5HighLimitCod;
        private Single variable5HighHighLimit;
        private Int32? variable5HighHighLimitCod;
        private Single variable6HighLimit;
        private Int32? variable6HighLimitCod;
        private Single variable6HighHighLimit;
        private Int32? variable6HighHighLimitCod;
        private Single variable7HighLimit;
        private Int32? variable7HighLimitCod;
        private Single variable7HighHighLimit;
        private Int32? variable7HighHighLimitCod;
        private Single variable8HighLimit;
        private Int32? variable8HighLimitCod;
        private Single variable8HighHighLimit;
        private Int32? variable8HighHighLimitCod;
        private Single variable9HighLimit;
        private Int32? variable9HighLimitCod;
        private Single variable9HighHighLimit;
        private Int32? variable9HighHighLimitCod;
        private Single variable10HighLimit;
        private Int32? variable10HighLimitCod;
        private Single variable10HighHighLimit;
        private Int32? variable10HighHighLimitCod;
        /// <summary>
        /// Reference-typed, unlike the other fields, so the Rating setter compares it with
        /// object.Equals instead of ==.
        /// </summary>
        private RatingDTO rating;
        /// <summary>
        /// The status and variable names below have no DataMember attribute, so DataContract
        /// serialization never writes or reads them. After a round trip they come back null.
        /// </summary>
        private String status1Name;
        private String status2Name;
        private String status3Name;
        private String status4Name;
        private String status5Name;
        private String status6Name;
        private String status7Name;
        private String status8Name;
        private String status9Name;
        private String status10Name;
        private String status11Name;
        private String status12Name;
        private String status13Name;
        private String status14Name;
        private String status15Name;
        private String status16Name;
        private String status17Name;
        private String status18Name;
        private String status19Name;
        private String status20Name;
        private String status21Name;
        private String status22Name;
        private String status23Name;
        private String status24Name;
        private String status25Name;
        private String status26Name;
        private String status27Name;
        private String status28Name;
        private String status29Name;
        private String status30Name;
        private String status31Name;
        private String status32Name;
        private String variable1Name;
        private String variable2Name;
        private String variable3Name;
        private String variable4Name;
        private String variable5Name;
        private String variable6Name;
        private String variable7Name;
        private String variable8Name;
        private String variable9Name;
        private String variable10Name;

        /// <summary>
        /// Every setter in this class follows the same pattern. It returns early when the value is
        /// unchanged, so assigning the same value again raises no PropertyChanged. The notification
        /// string must match the property name exactly, or bound views will not refresh.
        /// </summary>
        [DataMember]
        [Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool IsEnable
        {
            // Returns the stored flag directly. Reading it has no side effects and never raises a
            // notification.
            get => this.isEnable;
            set
            {
                // Skip the notification when the value is equal, so rebinding the same value does
                // not mark the record as changed.
                if (this.isEnable == value) return;
                // The field is written before the notification, so a handler that reads IsEnable
                // during its PropertyChanged callback already sees the new value. Swapping these
                // two lines would hand such handlers the old value.
                this.isEnable = value;
                // OnPropertyChanged receives only the name, not the old or new value. Listeners
                // that need the value read it back through the getter, which the previous line has
                // already updated.
                this.OnPropertyChanged("IsEnable");
            }
        }


        /// <summary>
        /// Primary key
        /// </summary>
        [DataMember]
        public Int32 ID
        {
            // Returns the key as stored, which is 0 on a fresh instance.
            get => this.iD;
            set
            {
                // Int32 equality is exact. Writing 5 over 5 returns here; writing 0 over 5
                // notifies like any other change, so clearing the key is treated as an ordinary
                // edit.
                if (this.iD == value) return;
                this.iD = value;
                // The event name is "ID" in capitals, matching the property's casing exactly; a
                // listener that filters on "Id" would not match it.
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        [Name]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        public String Name
        {
            get => this.name;
            set
            {
                // String == compares values ordinally, so only a change in the text raises a
                // notification. null and "" count as different values.
                if (this.name == value) return;
                // The check above is case-sensitive. Changing "pump" to "Pump" reaches this line
                // and notifies, while assigning another string with the same characters does not.
                this.name = value;
                // Listeners bound to Name hear of the change only after the field already holds
                // the new text.
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        [Description(50)]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public String Description
        {
            get => this.description;
            set
            {
                // Whitespace counts as part of the value. "Motor A " and "Motor A" are different
                // strings, so replacing one with the other notifies even though they look alike on
                // screen.
                if (this.description == value) return;
                this.description = value;
                // Raised under "Description", the same text the Display attribute above uses as
                // its resource key.
                this.OnPropertyChanged("Description");
            }
        }



        /// <summary>
        /// Written under the member name PreprocessingMode. DataContractSerializer writes enum
        /// values by member name, so a value that names no declared member cannot be serialized,
        /// unless the enum is a flags type whose members combine to that value.
        /// </summary>
        [DataMember]
        [Display(Name = "PreprocessingMode", ResourceType = typeof(Strings))]
        public TagPreProcessingMode PreprocessingMode {
            get => this.preprocessingMode;
            set
            {
                // Enum == compares the underlying integers. A number cast to the enum that names
                // no member passes this check and is stored like any declared value.
                if (this.preprocessingMode == value) return;
                this.preprocessingMode = value;
                // PreprocessingOption further down is a separate property; this notification says
                // nothing about it, and it is not updated here.
                this.OnPropertyChanged("PreprocessingMode");
            }
        }

        /// <summary>
        /// Hidden from generated editors. It is only carried through serialization.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean IsClone
        {
            // Returns the flag as last stored by a caller or by deserialization.
            get => this.isClone;
            set
            {
                // Only a real flip from true to false or back gets past this line.
                if (this.isClone == value) return;
                this.isClone = value;
                this.OnPropertyChanged("IsClone");
            }
        }

        /// <summary>
        /// DataMember sits on the property, so DataContractSerializer assigns through this setter
        /// while reading. The equality check and OnPropertyChanged therefore also run during
        /// deserialization, once for each value that differs from the field's current one.
        /// </summary>
        [DataMember]
        [Display(Name = "ConsolidationMode", ResourceType = typeof(Strings))]
        public TagConsolidationMode ConsolidationMode
        {
            get => this.consolidationMode;
            set
            {
                // Same enum rule as PreprocessingMode: numbers the enum does not declare are
                // stored here without complaint.
                if (this.consolidationMode == value) return;
                this.consolidationMode = value;
                this.OnPropertyChanged("ConsolidationMode");
            }
        }

        /// <summary>
        /// DataMember, NonDefaultRequired and Display all attach to the property. The setter itself
        /// stores any string, including null and empty text.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [Display(Name = "EletricalTag", ResourceType = typeof(Strings))]
        public String EletricalTag
        {
            get => this.eletricalTag;
            set
            {
                // With string ==, null and "" are different values. Going from null to "" notifies
                // once, and a second "" then returns here.
                if (this.eletricalTag == value) return;
                this.eletricalTag = value;
                this.OnPropertyChanged("EletricalTag");
            }
        }

        /// <summary>
        /// Shares the label key "ProcessVariable" with ProcessVariableName but is hidden from
        /// generated fields. Generated editors therefore show the name rather than the raw id.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [Display(Name="ProcessVariable", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32? ProcessVariableID
        {
            get => this.processVariableId;
            set
            {
                // Nullable comparison is lifted: null == null is true, and null never equals a
                // number. Setting null twice therefore notifies only once.
                if (this.processVariableId == value) return;
                // Stores null as readily as a number. No check ties the new id to
                // ProcessVariableName.
                this.processVariableId = value;
                this.OnPropertyChanged("ProcessVariableID");
            }
        }

        /// <summary>
        /// Shown in generated editors under the ProcessVariable label. Setting it leaves
        /// ProcessVariableID unchanged, and setting the id leaves this name unchanged.
        /// </summary>
        [DataMember]
        [Display(Name = "ProcessVariable", ResourceType = typeof(Strings))]
        public String ProcessVariableName
        {
            get => this.processVariableName;
            set
            {
                // Compares the text only. It does not check that the name belongs to the current
                // ProcessVariableID.
                if (this.processVariableName == value) return;
                this.processVariableName = value;
                this.OnPropertyChanged("ProcessVariableName");
            }
        }


        /// <summary>
        /// Shown with the VariableType label from Strings. DisplayAttribute looks that key up as a
        /// public static property on the resource type, and an error is raised when the label is
        /// requested if no such property exists.
        /// </summary>
        [DataMember]
        [Display(Name = "VariableType", ResourceType = typeof(Strings))]
        public MotorVariableType VariableType
        {
            get => this.variableType;
            set
            {
                if (this.variableType == value) return;
                this.variableType = value;
                this.OnPropertyChanged("VariableType");
            }
        }

        /// <summary>
        /// Hidden from generated fields and carrying no label key, so this value is only seen
        /// through code or serialized data.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 ModelID
        {
            get => this.modelId;
            set
            {
                // Plain Int32 check; 0 is an ordinary value here and gets no special treatment.
                if (this.modelId == value) return;
                this.modelId = value;
                this.OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        /// Mirrors the process variable pair. This key is hidden and shares the PowerClass label
        /// with PowerClassName, which is the column generated editors show.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [Display(Name="PowerClass", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32 PowerClassID
        {
            get => this.powerClassId;
            set
            {
                // Only the key changes here. PowerClassName keeps its old text until a caller sets
                // it too.
                if (this.powerClassId == value) return;
                this.powerClassId = value;
                this.OnPropertyChanged("PowerClassID");
            }
        }

        /// <summary>
        /// The visible half of the power class pair. Its text is not checked against PowerClassID.
        /// </summary>
        [DataMember]
        [Display(Name = "PowerClass", ResourceType = typeof(Strings))]
        public String PowerClassName
        {
            get => this.powerClassName;
            set
            {
                if (this.powerClassName == value) return;
                this.powerClassName = value;
                this.OnPropertyChanged("PowerClassName");
            }
        }


        /// <summary>
        /// Hidden from generated fields. The drive-related properties below never read this flag,
        /// so they accept values whether it is true or false.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean IsDrive
        {
            get => this.isDrive;
            set
            {
                if (this.isDrive == value) return;
                this.isDrive = value;
                this.OnPropertyChanged("IsDrive");
            }
        }

        /// <summary>
        /// Carries MotorDriveTypeValidation besides the usual attributes. The setter itself stores
        /// any Int32, regardless of IsDrive.
        /// </summary>
        [DataMember]
        [MotorDriveTypeValidation]
        [Display(Name = "DriveType", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32 DriveTypeID
        {
            get => this.driveTypeId;
            set
            {
                // Notifies for DriveTypeID only. DriveTypeName is not refreshed from the new key.
                if (this.driveTypeId == value) return;
                this.driveTypeId = value;
                this.OnPropertyChanged("DriveTypeID");
            }
        }

        /// <summary>
        /// Shown in generated editors under the DriveType label, as the visible half of the drive
        /// type pair.
        /// </summary>
        [DataMember]
        [Display(Name = "DriveType", ResourceType = typeof(Strings))]
        public String DriveTypeName
        {
            get => this.driveTypeName;
            set
            {
                if (this.driveTypeName == value) return;
                this.driveTypeName = value;
                this.OnPropertyChanged("DriveTypeName");
            }
        }




        /// <summary>
        /// Hidden id of the motor temperature signal. Its name is the only member of this group
        /// that generated editors show.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? MotorTemperatureID
        {
            get => this.motorTemperatureId;
            set
            {
                // Lifted comparison: setting null over a number, or a number over null, always
                // gets past this check and notifies.
                if (this.motorTemperatureId == value) return;
                this.motorTemperatureId = value;
                this.OnPropertyChanged("MotorTemperatureID");
            }
        }

        /// <summary>
        /// Shown under the MotorTemperature label, while its id and both limits stay hidden.
        /// </summary>
        [DataMember]
        [Display(Name = "MotorTemperature", ResourceType = typeof(Strings))]
        public String MotorTemperatureName
        {
            get => this.motorTemperatureName;
            set
            {
                if (this.motorTemperatureName == value) return;
                this.motorTemperatureName = value;
                this.OnPropertyChanged("MotorTemperatureName");
            }
        }

        /// <summary>
        /// Hidden from generated fields like the other limits. The limit keeps its value even if
        /// MotorTemperatureID is set to null.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single MotorTemperatureHighLimit
        {
            get => this.motorTemperatureHighLimit;
            set
            {
                // Single == follows IEEE rules, and NaN never equals itself. Assigning NaN again
                // therefore raises PropertyChanged every time. The same holds for every Single
                // property here.
                if (this.motorTemperatureHighLimit == value) return;
                // Single == treats 0f and -0f as equal. Writing -0f over 0f therefore returns
                // early, and the field keeps the zero it already had.
                this.motorTemperatureHighLimit = value;
                this.OnPropertyChanged("MotorTemperatureHighLimit");
            }
        }

        /// <summary>
        /// Nothing here compares this with MotorTemperatureHighLimit. A High of 90 with a HighHigh
        /// of 80 is stored exactly as given.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single MotorTemperatureHighHighLimit
        {
            get => this.motorTemperatureHighHighLimit;
            set
            {
                if (this.motorTemperatureHighHighLimit == value) return;
                this.motorTemperatureHighHighLimit = value;
                this.OnPropertyChanged("MotorTemperatureHighHighLimit");
            }
        }




        /// <summary>
        /// Hidden id of the drive temperature signal, independent of MotorTemperatureID; the two
        /// groups share no field.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? DriveTemperatureID
        {
            get => this.driveTemperatureId;
            set
            {
                if (this.driveTemperatureId == value) return;
                this.driveTemperatureId = value;
                this.OnPropertyChanged("DriveTemperatureID");
            }
        }

        /// <summary>
        /// Unlike MotorTemperatureName, this name is hidden from generated fields even though it
        /// carries a label key. As a result, no member of the drive temperature group appears in
        /// generated editors.
        /// </summary>
        [DataMember]
        [Display(Name = "DriveTemperature", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public String DriveTemperatureName
        {
            get => this.driveTemperatureName;
            set
            {
                if (this.driveTemperatureName == value) return;
                this.driveTemperatureName = value;
                this.OnPropertyChanged("DriveTemperatureName");
            }
        }

        /// <summary>
        /// Drive temperature High limit, starting at 0f. It follows the same Single equality rules
        /// as the motor temperature limits, NaN and signed zero included.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single DriveTemperatureHighLimit
        {
            get => this.driveTemperatureHighLimit;
            set
            {
                if (this.driveTemperatureHighLimit == value) return;
                this.driveTemperatureHighLimit = value;
                this.OnPropertyChanged("DriveTemperatureHighLimit");
            }
        }

        /// <summary>
        /// Stored without any comparison to DriveTemperatureHighLimit.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single DriveTemperatureHighHighLimit
        {
            get => this.driveTemperatureHighHighLimit;
            set
            {
                if (this.driveTemperatureHighHighLimit == value) return;
                this.driveTemperatureHighHighLimit = value;
                this.OnPropertyChanged("DriveTemperatureHighHighLimit");
            }
        }



        /// <summary>
        /// Hidden id of the drive fault signal; null means none is linked.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? DriveFaultID
        {
            get => this.driveFaultId;
            set
            {
                if (this.driveFaultId == value) return;
                this.driveFaultId = value;
                this.OnPropertyChanged("DriveFaultID");
            }
        }

        /// <summary>
        /// Hidden from generated fields despite its DriveFault label key, in the same way as
        /// DriveTemperatureName.
        /// </summary>
        [DataMember]
        [Display(Name = "DriveFault", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public String DriveFaultName
        {
            get => this.driveFaultName;
            set
            {
                if (this.driveFaultName == value) return;
                this.driveFaultName = value;
                this.OnPropertyChanged("DriveFaultName");
            }
        }


        /// <summary>
        /// Hidden id of the drive alert signal; null means none is linked.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? DriveAlertID
        {
            get => this.driveAlertId;
            set
            {
                if (this.driveAlertId == value) return;
                this.driveAlertId = value;
                this.OnPropertyChanged("DriveAlertID");
            }
        }

        /// <summary>
        /// Unlike DriveFaultName, this name is shown in generated editors under the DriveAlert
        /// label.
        /// </summary>
        [DataMember]
        [Display(Name = "DriveAlert", ResourceType = typeof(Strings))]
        public String DriveAlertName
        {
            get => this.driveAlertName;
            set
            {
                if (this.driveAlertName == value) return;
                this.driveAlertName = value;
                this.OnPropertyChanged("DriveAlertName");
            }
        }


        /// <summary>
        /// Hidden id of the reference speed signal.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? ReferenceSpeedID
        {
            get => this.referenceSpeedId;
            set
            {
                if (this.referenceSpeedId == value) return;
                this.referenceSpeedId = value;
                this.OnPropertyChanged("ReferenceSpeedID");
            }
        }

        /// <summary>
        /// Shown in generated editors under the ReferenceSpeed label.
        /// </summary>
        [DataMember]
        [Display(Name = "ReferenceSpeed", ResourceType = typeof(Strings))]
        public String ReferenceSpeedName
        {
            get => this.referenceSpeedName;
            set
            {
                if (this.referenceSpeedName == value) return;
                this.referenceSpeedName = value;
                this.OnPropertyChanged("ReferenceSpeedName");
            }
        }

        /// <summary>
        /// Hidden id of the speed signal, kept apart from ReferenceSpeedID.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? SpeedID
        {
            get => this.speedId;
            set
            {
                if (this.speedId == value) return;
                this.speedId = value;
                this.OnPropertyChanged("SpeedID");
            }
        }

        /// <summary>
        /// Hidden and without a label key, unlike ReferenceSpeedName, so this text is reachable
        /// only through code and serialized data.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public String SpeedName
        {
            get => this.speedName;
            set
            {
                if (this.speedName == value) return;
                this.speedName = value;
                this.OnPropertyChanged("SpeedName");
            }
        }


        /// <summary>
        /// Hidden flag. Changing it does not rescale NominalCurrent or CurrentCorrectionFactor;
        /// both keep the numbers already stored.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean IsAmpere
        {
            get => this.isAmpere;
            set
            {
                if (this.isAmpere == value) return;
                this.isAmpere = value;
                this.OnPropertyChanged("IsAmpere");
            }
        }

        /// <summary>
        /// The nameplate values below are stored exactly as given. No unit conversion, range check
        /// or link to IsAmpere or PowerUnit happens here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single NominalCurrent
        {
            get => this.nominalCurrent;
            set
            {
                // Values closer together than a Single can hold collapse to one value. 16777217
                // cannot be held as a Single and becomes 16777216f, so assigning it over 16777216f
                // returns here without a notification.
                if (this.nominalCurrent == value) return;
                this.nominalCurrent = value;
                this.OnPropertyChanged("NominalCurrent");
            }
        }

        /// <summary>
        /// Starts at 0f like the other nameplate values; no initializer gives it another starting
        /// number.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single CurrentCorrectionFactor
        {
            get => this.currentCorrectionFactor;
            set
            {
                if (this.currentCorrectionFactor == value) return;
                this.currentCorrectionFactor = value;
                this.OnPropertyChanged("CurrentCorrectionFactor");
            }
        }

        /// <summary>
        /// Voltage, stored as a Single that starts at 0f; this class fixes no unit for it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Voltage
        {
            get => this.voltage;
            set
            {
                if (this.voltage == value) return;
                this.voltage = value;
                this.OnPropertyChanged("Voltage");
            }
        }

        /// <summary>
        /// Motor power as a Single. Its unit is held separately in PowerUnit, and changing either
        /// one does not convert the other.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single MotorPower
        {
            get => this.motorPower;
            set
            {
                if (this.motorPower == value) return;
                this.motorPower = value;
                this.OnPropertyChanged("MotorPower");
            }
        }

        /// <summary>
        /// A raw Int32, so any integer is stored. This class defines no named values for it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PowerUnit
        {
            get => this.powerUnit;
            set
            {
                if (this.powerUnit == value) return;
                this.powerUnit = value;
                this.OnPropertyChanged("PowerUnit");
            }
        }

        /// <summary>
        /// Frequency, a Single that starts at 0f; no range is enforced here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Frequency
        {
            get => this.frequency;
            set
            {
                if (this.frequency == value) return;
                this.frequency = value;
                this.OnPropertyChanged("Frequency");
            }
        }

        /// <summary>
        /// Whole-number pole count. It is 0 on a new instance and is accepted as given.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 NumberOfPoles
        {
            get => this.numberOfPoles;
            set
            {
                if (this.numberOfPoles == value) return;
                this.numberOfPoles = value;
                this.OnPropertyChanged("NumberOfPoles");
            }
        }

        /// <summary>
        /// Service factor as a Single, 0f on a new instance. The load-analysis settings named after
        /// the service factor do not read this value anywhere in this class.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single ServiceFactor
        {
            get => this.serviceFactor;
            set
            {
                if (this.serviceFactor == value) return;
                this.serviceFactor = value;
                this.OnPropertyChanged("ServiceFactor");
            }
        }

        /// <summary>
        /// Power factor, a Single starting at 0f. Values outside any physical range are stored
        /// unchanged.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single PowerFactor
        {
            get => this.powerFactor;
            set
            {
                if (this.powerFactor == value) return;
                this.powerFactor = value;
                this.OnPropertyChanged("PowerFactor");
            }
        }

        /// <summary>
        /// Efficiency is stored with no scale fixed here, so 0.95f and 95f are both accepted and
        /// kept as given.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Efficiency
        {
            get => this.efficiency;
            set
            {
                if (this.efficiency == value) return;
                this.efficiency = value;
                this.OnPropertyChanged("Efficiency");
            }
        }

        /// <summary>
        /// Stored as given. Negative values are not rejected here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 AlarmDelay
        {
            // Returns the delay as stored, which is 0 on a new instance.
            get => this.alarmDelay;
            set
            {
                if (this.alarmDelay == value) return;
                this.alarmDelay = value;
                this.OnPropertyChanged("AlarmDelay");
            }
        }

        /// <summary>
        /// Initial value true comes from the field initializer, not from deserialized data.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAverageRunningLoad
        {
            get => this.enableAverageRunningLoad;
            set
            {
                if (this.enableAverageRunningLoad == value) return;
                this.enableAverageRunningLoad = value;
                this.OnPropertyChanged("EnableAverageRunningLoad");
            }
        }

        /// <summary>
        /// Standard value of the average running load group. It is 0f on a new instance and is
        /// stored without any comparison to the group's Limit.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardAverageRunningLoad
        {
            get => this.standardAverageRunningLoad;
            set
            {
                // An ordinary Single check. For example, writing 0f over the initial 0f returns
                // here with no notification.
                if (this.standardAverageRunningLoad == value) return;
                this.standardAverageRunningLoad = value;
                this.OnPropertyChanged("StandardAverageRunningLoad");
            }
        }

        /// <summary>
        /// Default 100 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitAverageRunningLoad
        {
            get => this.limitAverageRunningLoad;
            set
            {
                if (this.limitAverageRunningLoad == value) return;
                this.limitAverageRunningLoad = value;
                this.OnPropertyChanged("LimitAverageRunningLoad");
            }
        }

        /// <summary>
        /// Priority of the group, 1 on a new instance. There is no range check, so any Int32 is
        /// stored.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityAverageRunningLoad
        {
            get => this.priorityAverageRunningLoad;
            set
            {
                if (this.priorityAverageRunningLoad == value) return;
                this.priorityAverageRunningLoad = value;
                this.OnPropertyChanged("PriorityAverageRunningLoad");
            }
        }

        /// <summary>
        /// Starts true from its initializer. Clearing EnableAverageRunningLoad does not clear this
        /// flag, and clearing this flag does not clear the other.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAverageRunningLoadToRisk
        {
            get => this.enableAverageRunningLoadToRisk;
            set
            {
                if (this.enableAverageRunningLoadToRisk == value) return;
                this.enableAverageRunningLoadToRisk = value;
                this.OnPropertyChanged("EnableAverageRunningLoadToRisk");
            }
        }


        /// <summary>
        /// Enable flag of the time above nominal group, true on a new instance and independent of
        /// the other groups' flags.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableTimeAboveNominal
        {
            get => this.enableTimeAboveNominal;
            set
            {
                if (this.enableTimeAboveNominal == value) return;
                this.enableTimeAboveNominal = value;
                this.OnPropertyChanged("EnableTimeAboveNominal");
            }
        }

        /// <summary>
        /// Standard value for time above nominal, 0f on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardTimeAboveNominal
        {
            get => this.standardTimeAboveNominal;
            set
            {
                if (this.standardTimeAboveNominal == value) return;
                this.standardTimeAboveNominal = value;
                this.OnPropertyChanged("StandardTimeAboveNominal");
            }
        }

        /// <summary>
        /// Default 10 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitTimeAboveNominal
        {
            get => this.limitTimeAboveNominal;
            set
            {
                if (this.limitTimeAboveNominal == value) return;
                this.limitTimeAboveNominal = value;
                this.OnPropertyChanged("LimitTimeAboveNominal");
            }
        }

        /// <summary>
        /// Priority for time above nominal, 1 on a new instance and not range-checked.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityTimeAboveNominal
        {
            get => this.priorityTimeAboveNominal;
            set
            {
                if (this.priorityTimeAboveNominal == value) return;
                this.priorityTimeAboveNominal = value;
                this.OnPropertyChanged("PriorityTimeAboveNominal");
            }
        }

        /// <summary>
        /// ToRisk flag for time above nominal, true from its initializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableTimeAboveNominalToRisk
        {
            get => this.enableTimeAboveNominalToRisk;
            set
            {
                if (this.enableTimeAboveNominalToRisk == value) return;
                this.enableTimeAboveNominalToRisk = value;
                this.OnPropertyChanged("EnableTimeAboveNominalToRisk");
            }
        }

        /// <summary>
        /// Enable flag of the time above service factor group, true on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableTimeAboveServiceFactor
        {
            get => this.enableTimeAboveServiceFactor;
            set
            {
                if (this.enableTimeAboveServiceFactor == value) return;
                this.enableTimeAboveServiceFactor = value;
                this.OnPropertyChanged("EnableTimeAboveServiceFactor");
            }
        }

        /// <summary>
        /// Standard value for time above service factor, 0f on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardTimeAboveServiceFactor
        {
            get => this.standardTimeAboveServiceFactor;
            set
            {
                if (this.standardTimeAboveServiceFactor == value) return;
                this.standardTimeAboveServiceFactor = value;
                this.OnPropertyChanged("StandardTimeAboveServiceFactor");
            }
        }

        /// <summary>
        /// Default 5 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitTimeAboveServiceFactor
        {
            get => this.limitTimeAboveServiceFactor;
            set
            {
                if (this.limitTimeAboveServiceFactor == value) return;
                this.limitTimeAboveServiceFactor = value;
                this.OnPropertyChanged("LimitTimeAboveServiceFactor");
            }
        }

        /// <summary>
        /// Priority for time above service factor, 1 on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityTimeAboveServiceFactor
        {
            get => this.priorityTimeAboveServiceFactor;
            set
            {
                if (this.priorityTimeAboveServiceFactor == value) return;
                this.priorityTimeAboveServiceFactor = value;
                this.OnPropertyChanged("PriorityTimeAboveServiceFactor");
            }
        }

        /// <summary>
        /// ToRisk flag for time above service factor, true from its initializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableTimeAboveServiceFactorToRisk
        {
            get => this.enableTimeAboveServiceFactorToRisk;
            set
            {
                if (this.enableTimeAboveServiceFactorToRisk == value) return;
                this.enableTimeAboveServiceFactorToRisk = value;
                this.OnPropertyChanged("EnableTimeAboveServiceFactorToRisk");
            }
        }

        /// <summary>
        /// Enable flag of the load variability group, true on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableLoadVariability
        {
            get => this.enableLoadVariability;
            set
            {
                if (this.enableLoadVariability == value) return;
                this.enableLoadVariability = value;
                this.OnPropertyChanged("EnableLoadVariability");
            }
        }

        /// <summary>
        /// Standard value for load variability, 0f on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardLoadVariability
        {
            get => this.standardLoadVariability;
            set
            {
                if (this.standardLoadVariability == value) return;
                this.standardLoadVariability = value;
                this.OnPropertyChanged("StandardLoadVariability");
            }
        }

        /// <summary>
        /// Default 4 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitLoadVariability
        {
            get => this.limitLoadVariability;
            set
            {
                if (this.limitLoadVariability == value) return;
                this.limitLoadVariability = value;
                this.OnPropertyChanged("LimitLoadVariability");
            }
        }

        /// <summary>
        /// Priority for load variability, 1 on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityLoadVariability
        {
            get => this.priorityLoadVariability;
            set
            {
                if (this.priorityLoadVariability == value) return;
                this.priorityLoadVariability = value;
                this.OnPropertyChanged("PriorityLoadVariability");
            }
        }

        /// <summary>
        /// ToRisk flag for load variability, true from its initializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableLoadVariabilityToRisk
        {
            get => this.enableLoadVariabilityToRisk;
            set
            {
                if (this.enableLoadVariabilityToRisk == value) return;
                this.enableLoadVariabilityToRisk = value;
                this.OnPropertyChanged("EnableLoadVariabilityToRisk");
            }
        }

        /// <summary>
        /// Enable flag of the running count group, true on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableRunningCount
        {
            get => this.enableRunningCount;
            set
            {
                if (this.enableRunningCount == value) return;
                this.enableRunningCount = value;
                this.OnPropertyChanged("EnableRunningCount");
            }
        }

        /// <summary>
        /// Standard value for running count. It is a Single even though the group counts events, so
        /// fractional values are kept as given.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardRunningCount
        {
            get => this.standardRunningCount;
            set
            {
                if (this.standardRunningCount == value) return;
                this.standardRunningCount = value;
                this.OnPropertyChanged("StandardRunningCount");
            }
        }

        /// <summary>
        /// Default 5 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitRunningCount
        {
            get => this.limitRunningCount;
            set
            {
                if (this.limitRunningCount == value) return;
                this.limitRunningCount = value;
                this.OnPropertyChanged("LimitRunningCount");
            }
        }

        /// <summary>
        /// Priority for running count, 1 on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityRunningCount
        {
            get => this.priorityRunningCount;
            set
            {
                if (this.priorityRunningCount == value) return;
                this.priorityRunningCount = value;
                this.OnPropertyChanged("PriorityRunningCount");
            }
        }

        /// <summary>
        /// ToRisk flag for running count, true from its initializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableRunningCountToRisk
        {
            get => this.enableRunningCountToRisk;
            set
            {
                if (this.enableRunningCountToRisk == value) return;
                this.enableRunningCountToRisk = value;
                this.OnPropertyChanged("EnableRunningCountToRisk");
            }
        }

        /// <summary>
        /// Enable flag of the above nominal count group, true on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAboveNominalCount
        {
            get => this.enableAboveNominalCount;
            set
            {
                if (this.enableAboveNominalCount == value) return;
                this.enableAboveNominalCount = value;
                this.OnPropertyChanged("EnableAboveNominalCount");
            }
        }

        /// <summary>
        /// Standard value for above nominal count, 0f on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardAboveNominalCount
        {
            get => this.standardAboveNominalCount;
            set
            {
                if (this.standardAboveNominalCount == value) return;
                this.standardAboveNominalCount = value;
                this.OnPropertyChanged("StandardAboveNominalCount");
            }
        }

        /// <summary>
        /// Default 5 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitAboveNominalCount
        {
            get => this.limitAboveNominalCount;
            set
            {
                if (this.limitAboveNominalCount == value) return;
                this.limitAboveNominalCount = value;
                this.OnPropertyChanged("LimitAboveNominalCount");
            }
        }

        /// <summary>
        /// Priority for above nominal count, 1 on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityAboveNominalCount
        {
            get => this.priorityAboveNominalCount;
            set
            {
                if (this.priorityAboveNominalCount == value) return;
                this.priorityAboveNominalCount = value;
                this.OnPropertyChanged("PriorityAboveNominalCount");
            }
        }

        /// <summary>
        /// ToRisk flag for above nominal count, true from its initializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAboveNominalCountToRisk
        {
            get => this.enableAboveNominalCountToRisk;
            set
            {
                if (this.enableAboveNominalCountToRisk == value) return;
                this.enableAboveNominalCountToRisk = value;
                this.OnPropertyChanged("EnableAboveNominalCountToRisk");
            }
        }

        /// <summary>
        /// Enable flag of the above service factor count group, the last of the seven groups.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAboveServiceFactorCount
        {
            get => this.enableAboveServiceFactorCount;
            set
            {
                if (this.enableAboveServiceFactorCount == value) return;
                this.enableAboveServiceFactorCount = value;
                this.OnPropertyChanged("EnableAboveServiceFactorCount");
            }
        }

        /// <summary>
        /// Standard value for above service factor count, 0f on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single StandardAboveServiceFactorCount
        {
            get => this.standardAboveServiceFactorCount;
            set
            {
                if (this.standardAboveServiceFactorCount == value) return;
                this.standardAboveServiceFactorCount = value;
                this.OnPropertyChanged("StandardAboveServiceFactorCount");
            }
        }

        /// <summary>
        /// Default 3 for a new record.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single LimitAboveServiceFactorCount
        {
            get => this.limitAboveServiceFactorCount;
            set
            {
                if (this.limitAboveServiceFactorCount == value) return;
                this.limitAboveServiceFactorCount = value;
                this.OnPropertyChanged("LimitAboveServiceFactorCount");
            }
        }

        /// <summary>
        /// Priority for above service factor count, 1 on a new instance.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 PriorityAboveServiceFactorCount
        {
            get => this.priorityAboveServiceFactorCount;
            set
            {
                if (this.priorityAboveServiceFactorCount == value) return;
                this.priorityAboveServiceFactorCount = value;
                this.OnPropertyChanged("PriorityAboveServiceFactorCount");
            }
        }

        /// <summary>
        /// ToRisk flag for above service factor count; it closes the load-analysis settings.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean EnableAboveServiceFactorCountToRisk
        {
            get => this.enableAboveServiceFactorCountToRisk;
            set
            {
                if (this.enableAboveServiceFactorCountToRisk == value) return;
                this.enableAboveServiceFactorCountToRisk = value;
                this.OnPropertyChanged("EnableAboveServiceFactorCountToRisk");
            }
        }

        /// <summary>
        /// Status slot 1. Slots 2 to 32 repeat the same four properties with their own number in
        /// the notification strings.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status1ID
        {
            get => this.status1Id;
            set
            {
                // Lifted comparison, so setting null twice notifies only once. A new id does not
                // reset BitStatus1, CodStatus1 or AlarmValueStatus1; those keep their earlier
                // values.
                if (this.status1Id == value) return;
                this.status1Id = value;
                this.OnPropertyChanged("Status1ID");
            }
        }

        /// <summary>
        /// Nullable, so an unassigned bit is null rather than 0. Values are not checked against any
        /// bit range here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus1
        {
            get => this.bitStatus1;
            set
            {
                if (this.bitStatus1 == value) return;
                this.bitStatus1 = value;
                this.OnPropertyChanged("BitStatus1");
            }
        }

        /// <summary>
        /// Not nullable. An unset code reads as 0.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus1
        {
            get => this.codStatus1;
            set
            {
                if (this.codStatus1 == value) return;
                this.codStatus1 = value;
                this.OnPropertyChanged("CodStatus1");
            }
        }

        /// <summary>
        /// Alarm value of slot 1, false on a new instance and set independently of the slot's id.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus1
        {
            get => this.alarmValueStatus1;
            set
            {
                if (this.alarmValueStatus1 == value) return;
                this.alarmValueStatus1 = value;
                this.OnPropertyChanged("AlarmValueStatus1");
            }
        }




        /// <summary>
        /// Slot 2 begins. Each slot's four properties notify under names that end in the slot
        /// number, so a listener watching one slot does not react to another.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status2ID
        {
            get => this.status2Id;
            set
            {
                if (this.status2Id == value) return;
                this.status2Id = value;
                this.OnPropertyChanged("Status2ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus2
        {
            get => this.bitStatus2;
            set
            {
                if (this.bitStatus2 == value) return;
                this.bitStatus2 = value;
                this.OnPropertyChanged("BitStatus2");
            }
        }

        /// <summary>
        /// DataMember's EmitDefaultValue defaults to true, so CodStatus2 is written even when it is
        /// 0, and readers receive an explicit 0.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus2
        {
            get => this.codStatus2;
            set
            {
                if (this.codStatus2 == value) return;
                this.codStatus2 = value;
                this.OnPropertyChanged("CodStatus2");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus2
        {
            get => this.alarmValueStatus2;
            set
            {
                if (this.alarmValueStatus2 == value) return;
                this.alarmValueStatus2 = value;
                this.OnPropertyChanged("AlarmValueStatus2");
            }
        }


        /// <summary>
        /// DataMember's IsRequired defaults to false. A payload without Status3ID leaves the field
        /// at null and raises no error.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status3ID
        {
            get => this.status3Id;
            set
            {
                if (this.status3Id == value) return;
                this.status3Id = value;
                this.OnPropertyChanged("Status3ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus3
        {
            get => this.bitStatus3;
            set
            {
                if (this.bitStatus3 == value) return;
                this.bitStatus3 = value;
                this.OnPropertyChanged("BitStatus3");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus3
        {
            get => this.codStatus3;
            set
            {
                if (this.codStatus3 == value) return;
                this.codStatus3 = value;
                this.OnPropertyChanged("CodStatus3");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus3
        {
            get => this.alarmValueStatus3;
            set
            {
                if (this.alarmValueStatus3 == value) return;
                this.alarmValueStatus3 = value;
                this.OnPropertyChanged("AlarmValueStatus3");
            }
        }



        /// <summary>
        /// Slot 4, the same four properties as every other slot.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status4ID
        {
            get => this.status4Id;
            set
            {
                if (this.status4Id == value) return;
                this.status4Id = value;
                this.OnPropertyChanged("Status4ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus4
        {
            get => this.bitStatus4;
            set
            {
                if (this.bitStatus4 == value) return;
                this.bitStatus4 = value;
                this.OnPropertyChanged("BitStatus4");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus4
        {
            get => this.codStatus4;
            set
            {
                if (this.codStatus4 == value) return;
                this.codStatus4 = value;
                this.OnPropertyChanged("CodStatus4");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus4
        {
            get => this.alarmValueStatus4;
            set
            {
                if (this.alarmValueStatus4 == value) return;
                this.alarmValueStatus4 = value;
                this.OnPropertyChanged("AlarmValueStatus4");
            }
        }


        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status5ID
        {
            get => this.status5Id;
            set
            {
                if (this.status5Id == value) return;
                this.status5Id = value;
                this.OnPropertyChanged("Status5ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus5
        {
            get => this.bitStatus5;
            set
            {
                if (this.bitStatus5 == value) return;
                this.bitStatus5 = value;
                this.OnPropertyChanged("BitStatus5");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus5
        {
            get => this.codStatus5;
            set
            {
                if (this.codStatus5 == value) return;
                this.codStatus5 = value;
                this.OnPropertyChanged("CodStatus5");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus5
        {
            get => this.alarmValueStatus5;
            set
            {
                if (this.alarmValueStatus5 == value) return;
                this.alarmValueStatus5 = value;
                this.OnPropertyChanged("AlarmValueStatus5");
            }
        }


        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status6ID
        {
            get => this.status6Id;
            set
            {
                if (this.status6Id == value) return;
                this.status6Id = value;
                this.OnPropertyChanged("Status6ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus6
        {
            get => this.bitStatus6;
            set
            {
                if (this.bitStatus6 == value) return;
                this.bitStatus6 = value;
                this.OnPropertyChanged("BitStatus6");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus6
        {
            get => this.codStatus6;
            set
            {
                if (this.codStatus6 == value) return;
                this.codStatus6 = value;
                this.OnPropertyChanged("CodStatus6");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus6
        {
            get => this.alarmValueStatus6;
            set
            {
                if (this.alarmValueStatus6 == value) return;
                this.alarmValueStatus6 = value;
                this.OnPropertyChanged("AlarmValueStatus6");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status7ID
        {
            get => this.status7Id;
            set
            {
                if (this.status7Id == value) return;
                this.status7Id = value;
                this.OnPropertyChanged("Status7ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus7
        {
            get => this.bitStatus7;
            set
            {
                if (this.bitStatus7 == value) return;
                this.bitStatus7 = value;
                this.OnPropertyChanged("BitStatus7");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus7
        {
            get => this.codStatus7;
            set
            {
                if (this.codStatus7 == value) return;
                this.codStatus7 = value;
                this.OnPropertyChanged("CodStatus7");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus7
        {
            get => this.alarmValueStatus7;
            set
            {
                if (this.alarmValueStatus7 == value) return;
                this.alarmValueStatus7 = value;
                this.OnPropertyChanged("AlarmValueStatus7");
            }
        }


        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status8ID
        {
            get => this.status8Id;
            set
            {
                if (this.status8Id == value) return;
                this.status8Id = value;
                this.OnPropertyChanged("Status8ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus8
        {
            get => this.bitStatus8;
            set
            {
                if (this.bitStatus8 == value) return;
                this.bitStatus8 = value;
                this.OnPropertyChanged("BitStatus8");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus8
        {
            get => this.codStatus8;
            set
            {
                if (this.codStatus8 == value) return;
                this.codStatus8 = value;
                this.OnPropertyChanged("CodStatus8");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus8
        {
            get => this.alarmValueStatus8;
            set
            {
                if (this.alarmValueStatus8 == value) return;
                this.alarmValueStatus8 = value;
                this.OnPropertyChanged("AlarmValueStatus8");
            }
        }



        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status9ID
        {
            get => this.status9Id;
            set
            {
                if (this.status9Id == value) return;
                this.status9Id = value;
                this.OnPropertyChanged("Status9ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus9
        {
            get => this.bitStatus9;
            set
            {
                if (this.bitStatus9 == value) return;
                this.bitStatus9 = value;
                this.OnPropertyChanged("BitStatus9");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus9
        {
            get => this.codStatus9;
            set
            {
                if (this.codStatus9 == value) return;
                this.codStatus9 = value;
                this.OnPropertyChanged("CodStatus9");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus9
        {
            get => this.alarmValueStatus9;
            set
            {
                if (this.alarmValueStatus9 == value) return;
                this.alarmValueStatus9 = value;
                this.OnPropertyChanged("AlarmValueStatus9");
            }
        }

        /// <summary>
        /// With no Order set, DataContractSerializer writes this class's members in ordinal name
        /// order. Status10ID is therefore written before Status2ID, and AlarmValueStatus10 before
        /// AlarmValueStatus2.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status10ID
        {
            get => this.status10Id;
            set
            {
                if (this.status10Id == value) return;
                this.status10Id = value;
                this.OnPropertyChanged("Status10ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus10
        {
            get => this.bitStatus10;
            set
            {
                if (this.bitStatus10 == value) return;
                this.bitStatus10 = value;
                this.OnPropertyChanged("BitStatus10");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus10
        {
            get => this.codStatus10;
            set
            {
                if (this.codStatus10 == value) return;
                this.codStatus10 = value;
                this.OnPropertyChanged("CodStatus10");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus10
        {
            get => this.alarmValueStatus10;
            set
            {
                if (this.alarmValueStatus10 == value) return;
                this.alarmValueStatus10 = value;
                this.OnPropertyChanged("AlarmValueStatus10");
            }
        }



        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status11ID
        {
            get => this.status11Id;
            set
            {
                if (this.status11Id == value) return;
                this.status11Id = value;
                this.OnPropertyChanged("Status11ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus11
        {
            get => this.bitStatus11;
            set
            {
                if (this.bitStatus11 == value) return;
                this.bitStatus11 = value;
                this.OnPropertyChanged("BitStatus11");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus11
        {
            get => this.codStatus11;
            set
            {
                if (this.codStatus11 == value) return;
                this.codStatus11 = value;
                this.OnPropertyChanged("CodStatus11");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus11
        {
            get => this.alarmValueStatus11;
            set
            {
                if (this.alarmValueStatus11 == value) return;
                this.alarmValueStatus11 = value;
                this.OnPropertyChanged("AlarmValueStatus11");
            }
        }



        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status12ID
        {
            get => this.status12Id;
            set
            {
                if (this.status12Id == value) return;
                this.status12Id = value;
                this.OnPropertyChanged("Status12ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus12
        {
            get => this.bitStatus12;
            set
            {
                if (this.bitStatus12 == value) return;
                this.bitStatus12 = value;
                this.OnPropertyChanged("BitStatus12");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus12
        {
            get => this.codStatus12;
            set
            {
                if (this.codStatus12 == value) return;
                this.codStatus12 = value;
                this.OnPropertyChanged("CodStatus12");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus12
        {
            get => this.alarmValueStatus12;
            set
            {
                if (this.alarmValueStatus12 == value) return;
                this.alarmValueStatus12 = value;
                this.OnPropertyChanged("AlarmValueStatus12");
            }
        }



        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status13ID
        {
            get => this.status13Id;
            set
            {
                if (this.status13Id == value) return;
                this.status13Id = value;
                this.OnPropertyChanged("Status13ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus13
        {
            get => this.bitStatus13;
            set
            {
                if (this.bitStatus13 == value) return;
                this.bitStatus13 = value;
                this.OnPropertyChanged("BitStatus13");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus13
        {
            get => this.codStatus13;
            set
            {
                if (this.codStatus13 == value) return;
                this.codStatus13 = value;
                this.OnPropertyChanged("CodStatus13");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus13
        {
            get => this.alarmValueStatus13;
            set
            {
                if (this.alarmValueStatus13 == value) return;
                this.alarmValueStatus13 = value;
                this.OnPropertyChanged("AlarmValueStatus13");
            }
        }


        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status14ID
        {
            get => this.status14Id;
            set
            {
                if (this.status14Id == value) return;
                this.status14Id = value;
                this.OnPropertyChanged("Status14ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus14
        {
            get => this.bitStatus14;
            set
            {
                if (this.bitStatus14 == value) return;
                this.bitStatus14 = value;
                this.OnPropertyChanged("BitStatus14");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus14
        {
            get => this.codStatus14;
            set
            {
                if (this.codStatus14 == value) return;
                this.codStatus14 = value;
                this.OnPropertyChanged("CodStatus14");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus14
        {
            get => this.alarmValueStatus14;
            set
            {
                if (this.alarmValueStatus14 == value) return;
                this.alarmValueStatus14 = value;
                this.OnPropertyChanged("AlarmValueStatus14");
            }
        }





        /// <summary>
        /// Slot 15. The slot number appears only in member names; no property reports which slot it
        /// belongs to.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status15ID
        {
            get => this.status15Id;
            set
            {
                if (this.status15Id == value) return;
                this.status15Id = value;
                this.OnPropertyChanged("Status15ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus15
        {
            get => this.bitStatus15;
            set
            {
                if (this.bitStatus15 == value) return;
                this.bitStatus15 = value;
                this.OnPropertyChanged("BitStatus15");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus15
        {
            get => this.codStatus15;
            set
            {
                if (this.codStatus15 == value) return;
                this.codStatus15 = value;
                this.OnPropertyChanged("CodStatus15");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus15
        {
            get => this.alarmValueStatus15;
            set
            {
                if (this.alarmValueStatus15 == value) return;
                this.alarmValueStatus15 = value;
                this.OnPropertyChanged("AlarmValueStatus15");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status16ID
        {
            get => this.status16Id;
            set
            {
                if (this.status16Id == value) return;
                this.status16Id = value;
                this.OnPropertyChanged("Status16ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus16
        {
            get => this.bitStatus16;
            set
            {
                if (this.bitStatus16 == value) return;
                this.bitStatus16 = value;
                this.OnPropertyChanged("BitStatus16");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus16
        {
            get => this.codStatus16;
            set
            {
                if (this.codStatus16 == value) return;
                this.codStatus16 = value;
                this.OnPropertyChanged("CodStatus16");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus16
        {
            get => this.alarmValueStatus16;
            set
            {
                if (this.alarmValueStatus16 == value) return;
                this.alarmValueStatus16 = value;
                this.OnPropertyChanged("AlarmValueStatus16");
            }
        }


        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status17ID
        {
            get => this.status17Id;
            set
            {
                if (this.status17Id == value) return;
                this.status17Id = value;
                this.OnPropertyChanged("Status17ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus17
        {
            get => this.bitStatus17;
            set
            {
                if (this.bitStatus17 == value) return;
                this.bitStatus17 = value;
                this.OnPropertyChanged("BitStatus17");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus17
        {
            get => this.codStatus17;
            set
            {
                if (this.codStatus17 == value) return;
                this.codStatus17 = value;
                this.OnPropertyChanged("CodStatus17");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus17
        {
            get => this.alarmValueStatus17;
            set
            {
                if (this.alarmValueStatus17 == value) return;
                this.alarmValueStatus17 = value;
                this.OnPropertyChanged("AlarmValueStatus17");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status18ID
        {
            get => this.status18Id;
            set
            {
                if (this.status18Id == value) return;
                this.status18Id = value;
                this.OnPropertyChanged("Status18ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus18
        {
            get => this.bitStatus18;
            set
            {
                if (this.bitStatus18 == value) return;
                this.bitStatus18 = value;
                this.OnPropertyChanged("BitStatus18");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus18
        {
            get => this.codStatus18;
            set
            {
                if (this.codStatus18 == value) return;
                this.codStatus18 = value;
                this.OnPropertyChanged("CodStatus18");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus18
        {
            get => this.alarmValueStatus18;
            set
            {
                if (this.alarmValueStatus18 == value) return;
                this.alarmValueStatus18 = value;
                this.OnPropertyChanged("AlarmValueStatus18");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status19ID
        {
            get => this.status19Id;
            set
            {
                if (this.status19Id == value) return;
                this.status19Id = value;
                this.OnPropertyChanged("Status19ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus19
        {
            get => this.bitStatus19;
            set
            {
                if (this.bitStatus19 == value) return;
                this.bitStatus19 = value;
                this.OnPropertyChanged("BitStatus19");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus19
        {
            get => this.codStatus19;
            set
            {
                if (this.codStatus19 == value) return;
                this.codStatus19 = value;
                this.OnPropertyChanged("CodStatus19");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus19
        {
            get => this.alarmValueStatus19;
            set
            {
                if (this.alarmValueStatus19 == value) return;
                this.alarmValueStatus19 = value;
                this.OnPropertyChanged("AlarmValueStatus19");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status20ID
        {
            get => this.status20Id;
            set
            {
                if (this.status20Id == value) return;
                this.status20Id = value;
                this.OnPropertyChanged("Status20ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus20
        {
            get => this.bitStatus20;
            set
            {
                if (this.bitStatus20 == value) return;
                this.bitStatus20 = value;
                this.OnPropertyChanged("BitStatus20");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus20
        {
            get => this.codStatus20;
            set
            {
                if (this.codStatus20 == value) return;
                this.codStatus20 = value;
                this.OnPropertyChanged("CodStatus20");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus20
        {
            get => this.alarmValueStatus20;
            set
            {
                if (this.alarmValueStatus20 == value) return;
                this.alarmValueStatus20 = value;
                this.OnPropertyChanged("AlarmValueStatus20");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status21ID
        {
            get => this.status21Id;
            set
            {
                if (this.status21Id == value) return;
                this.status21Id = value;
                this.OnPropertyChanged("Status21ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus21
        {
            get => this.bitStatus21;
            set
            {
                if (this.bitStatus21 == value) return;
                this.bitStatus21 = value;
                this.OnPropertyChanged("BitStatus21");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus21
        {
            get => this.codStatus21;
            set
            {
                if (this.codStatus21 == value) return;
                this.codStatus21 = value;
                this.OnPropertyChanged("CodStatus21");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus21
        {
            get => this.alarmValueStatus21;
            set
            {
                if (this.alarmValueStatus21 == value) return;
                this.alarmValueStatus21 = value;
                this.OnPropertyChanged("AlarmValueStatus21");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status22ID
        {
            get => this.status22Id;
            set
            {
                if (this.status22Id == value) return;
                this.status22Id = value;
                this.OnPropertyChanged("Status22ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus22
        {
            get => this.bitStatus22;
            set
            {
                if (this.bitStatus22 == value) return;
                this.bitStatus22 = value;
                this.OnPropertyChanged("BitStatus22");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus22
        {
            get => this.codStatus22;
            set
            {
                if (this.codStatus22 == value) return;
                this.codStatus22 = value;
                this.OnPropertyChanged("CodStatus22");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus22
        {
            get => this.alarmValueStatus22;
            set
            {
                if (this.alarmValueStatus22 == value) return;
                this.alarmValueStatus22 = value;
                this.OnPropertyChanged("AlarmValueStatus22");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status23ID
        {
            get => this.status23Id;
            set
            {
                if (this.status23Id == value) return;
                this.status23Id = value;
                this.OnPropertyChanged("Status23ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus23
        {
            get => this.bitStatus23;
            set
            {
                if (this.bitStatus23 == value) return;
                this.bitStatus23 = value;
                this.OnPropertyChanged("BitStatus23");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus23
        {
            get => this.codStatus23;
            set
            {
                if (this.codStatus23 == value) return;
                this.codStatus23 = value;
                this.OnPropertyChanged("CodStatus23");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus23
        {
            get => this.alarmValueStatus23;
            set
            {
                if (this.alarmValueStatus23 == value) return;
                this.alarmValueStatus23 = value;
                this.OnPropertyChanged("AlarmValueStatus23");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status24ID
        {
            get => this.status24Id;
            set
            {
                if (this.status24Id == value) return;
                this.status24Id = value;
                this.OnPropertyChanged("Status24ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus24
        {
            get => this.bitStatus24;
            set
            {
                if (this.bitStatus24 == value) return;
                this.bitStatus24 = value;
                this.OnPropertyChanged("BitStatus24");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus24
        {
            get => this.codStatus24;
            set
            {
                if (this.codStatus24 == value) return;
                this.codStatus24 = value;
                this.OnPropertyChanged("CodStatus24");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus24
        {
            get => this.alarmValueStatus24;
            set
            {
                if (this.alarmValueStatus24 == value) return;
                this.alarmValueStatus24 = value;
                this.OnPropertyChanged("AlarmValueStatus24");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status25ID
        {
            get => this.status25Id;
            set
            {
                if (this.status25Id == value) return;
                this.status25Id = value;
                this.OnPropertyChanged("Status25ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus25
        {
            get => this.bitStatus25;
            set
            {
                if (this.bitStatus25 == value) return;
                this.bitStatus25 = value;
                this.OnPropertyChanged("BitStatus25");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus25
        {
            get => this.codStatus25;
            set
            {
                if (this.codStatus25 == value) return;
                this.codStatus25 = value;
                this.OnPropertyChanged("CodStatus25");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus25
        {
            get => this.alarmValueStatus25;
            set
            {
                if (this.alarmValueStatus25 == value) return;
                this.alarmValueStatus25 = value;
                this.OnPropertyChanged("AlarmValueStatus25");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status26ID
        {
            get => this.status26Id;
            set
            {
                if (this.status26Id == value) return;
                this.status26Id = value;
                this.OnPropertyChanged("Status26ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus26
        {
            get => this.bitStatus26;
            set
            {
                if (this.bitStatus26 == value) return;
                this.bitStatus26 = value;
                this.OnPropertyChanged("BitStatus26");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus26
        {
            get => this.codStatus26;
            set
            {
                if (this.codStatus26 == value) return;
                this.codStatus26 = value;
                this.OnPropertyChanged("CodStatus26");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus26
        {
            get => this.alarmValueStatus26;
            set
            {
                if (this.alarmValueStatus26 == value) return;
                this.alarmValueStatus26 = value;
                this.OnPropertyChanged("AlarmValueStatus26");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status27ID
        {
            get => this.status27Id;
            set
            {
                if (this.status27Id == value) return;
                this.status27Id = value;
                this.OnPropertyChanged("Status27ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus27
        {
            get => this.bitStatus27;
            set
            {
                if (this.bitStatus27 == value) return;
                this.bitStatus27 = value;
                this.OnPropertyChanged("BitStatus27");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus27
        {
            get => this.codStatus27;
            set
            {
                if (this.codStatus27 == value) return;
                this.codStatus27 = value;
                this.OnPropertyChanged("CodStatus27");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus27
        {
            get => this.alarmValueStatus27;
            set
            {
                if (this.alarmValueStatus27 == value) return;
                this.alarmValueStatus27 = value;
                this.OnPropertyChanged("AlarmValueStatus27");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status28ID
        {
            get => this.status28Id;
            set
            {
                if (this.status28Id == value) return;
                this.status28Id = value;
                this.OnPropertyChanged("Status28ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus28
        {
            get => this.bitStatus28;
            set
            {
                if (this.bitStatus28 == value) return;
                this.bitStatus28 = value;
                this.OnPropertyChanged("BitStatus28");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus28
        {
            get => this.codStatus28;
            set
            {
                if (this.codStatus28 == value) return;
                this.codStatus28 = value;
                this.OnPropertyChanged("CodStatus28");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus28
        {
            get => this.alarmValueStatus28;
            set
            {
                if (this.alarmValueStatus28 == value) return;
                this.alarmValueStatus28 = value;
                this.OnPropertyChanged("AlarmValueStatus28");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status29ID
        {
            get => this.status29Id;
            set
            {
                if (this.status29Id == value) return;
                this.status29Id = value;
                this.OnPropertyChanged("Status29ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus29
        {
            get => this.bitStatus29;
            set
            {
                if (this.bitStatus29 == value) return;
                this.bitStatus29 = value;
                this.OnPropertyChanged("BitStatus29");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus29
        {
            get => this.codStatus29;
            set
            {
                if (this.codStatus29 == value) return;
                this.codStatus29 = value;
                this.OnPropertyChanged("CodStatus29");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus29
        {
            get => this.alarmValueStatus29;
            set
            {
                if (this.alarmValueStatus29 == value) return;
                this.alarmValueStatus29 = value;
                this.OnPropertyChanged("AlarmValueStatus29");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status30ID
        {
            get => this.status30Id;
            set
            {
                if (this.status30Id == value) return;
                this.status30Id = value;
                this.OnPropertyChanged("Status30ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus30
        {
            get => this.bitStatus30;
            set
            {
                if (this.bitStatus30 == value) return;
                this.bitStatus30 = value;
                this.OnPropertyChanged("BitStatus30");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus30
        {
            get => this.codStatus30;
            set
            {
                if (this.codStatus30 == value) return;
                this.codStatus30 = value;
                this.OnPropertyChanged("CodStatus30");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus30
        {
            get => this.alarmValueStatus30;
            set
            {
                if (this.alarmValueStatus30 == value) return;
                this.alarmValueStatus30 = value;
                this.OnPropertyChanged("AlarmValueStatus30");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status31ID
        {
            get => this.status31Id;
            set
            {
                if (this.status31Id == value) return;
                this.status31Id = value;
                this.OnPropertyChanged("Status31ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus31
        {
            get => this.bitStatus31;
            set
            {
                if (this.bitStatus31 == value) return;
                this.bitStatus31 = value;
                this.OnPropertyChanged("BitStatus31");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus31
        {
            get => this.codStatus31;
            set
            {
                if (this.codStatus31 == value) return;
                this.codStatus31 = value;
                this.OnPropertyChanged("CodStatus31");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus31
        {
            get => this.alarmValueStatus31;
            set
            {
                if (this.alarmValueStatus31 == value) return;
                this.alarmValueStatus31 = value;
                this.OnPropertyChanged("AlarmValueStatus31");
            }
        }

        /// <summary>
        /// Slot 32, the last status slot.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Status32ID
        {
            get => this.status32Id;
            set
            {
                if (this.status32Id == value) return;
                this.status32Id = value;
                this.OnPropertyChanged("Status32ID");
            }
        }

        /// <summary>
        /// Bit selector of slot 32, nullable like every other BitStatus property.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? BitStatus32
        {
            get => this.bitStatus32;
            set
            {
                if (this.bitStatus32 == value) return;
                this.bitStatus32 = value;
                this.OnPropertyChanged("BitStatus32");
            }
        }

        /// <summary>
        /// Code of slot 32, non-nullable like every other CodStatus property.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 CodStatus32
        {
            get => this.codStatus32;
            set
            {
                if (this.codStatus32 == value) return;
                this.codStatus32 = value;
                this.OnPropertyChanged("CodStatus32");
            }
        }

        /// <summary>
        /// Alarm value of slot 32, the final member of the status block.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean AlarmValueStatus32
        {
            get => this.alarmValueStatus32;
            set
            {
                if (this.alarmValueStatus32 == value) return;
                this.alarmValueStatus32 = value;
                this.OnPropertyChanged("AlarmValueStatus32");
            }
        }

        /// <summary>
        /// Hidden key of the last editor. No setter in this class updates it automatically.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32 EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value) return;
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Name of the last editor, set independently of EditedBy and never looked up from it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public String EditedByName
        {
            get => this.editedByName;
            set
            {
                if (this.editedByName == value) return;
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// DateTime == compares ticks only and ignores Kind. A value that differs only in Kind does
        /// not notify.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                if (this.editedTimestamp == value) return;
                // When the ticks differ, the whole value is stored, Kind included. When only Kind
                // differs, the early return keeps the old Kind.
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// A separate setting from PreprocessingMode, with its own enum type. It is hidden from
        /// generated fields, while PreprocessingMode is shown.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public TagPreprocessingOption PreprocessingOption
        {
            get => this.preprocessingOption;
            set
            {
                if (this.preprocessingOption == value) return;
                this.preprocessingOption = value;
                this.OnPropertyChanged("PreprocessingOption");
            }
        }

        /// <summary>
        /// Variable slot 1 of 10. The enable flag starts false, unlike the load-analysis flags.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable1Enable
        {
            get => this.variable1Enable;
            set
            {
                if (this.variable1Enable == value) return;
                this.variable1Enable = value;
                this.OnPropertyChanged("Variable1Enable");
            }
        }

        /// <summary>
        /// Variable slot 2 flag. Each enable flag notifies under its own name.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable2Enable
        {
            get => this.variable2Enable;
            set
            {
                if (this.variable2Enable == value) return;
                this.variable2Enable = value;
                this.OnPropertyChanged("Variable2Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable3Enable
        {
            get => this.variable3Enable;
            set
            {
                if (this.variable3Enable == value) return;
                this.variable3Enable = value;
                this.OnPropertyChanged("Variable3Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable4Enable
        {
            get => this.variable4Enable;
            set
            {
                if (this.variable4Enable == value) return;
                this.variable4Enable = value;
                this.OnPropertyChanged("Variable4Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable5Enable
        {
            get => this.variable5Enable;
            set
            {
                if (this.variable5Enable == value) return;
                this.variable5Enable = value;
                this.OnPropertyChanged("Variable5Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable6Enable
        {
            get => this.variable6Enable;
            set
            {
                if (this.variable6Enable == value) return;
                this.variable6Enable = value;
                this.OnPropertyChanged("Variable6Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable7Enable
        {
            get => this.variable7Enable;
            set
            {
                if (this.variable7Enable == value) return;
                this.variable7Enable = value;
                this.OnPropertyChanged("Variable7Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable8Enable
        {
            get => this.variable8Enable;
            set
            {
                if (this.variable8Enable == value) return;
                this.variable8Enable = value;
                this.OnPropertyChanged("Variable8Enable");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable9Enable
        {
            get => this.variable9Enable;
            set
            {
                if (this.variable9Enable == value) return;
                this.variable9Enable = value;
                this.OnPropertyChanged("Variable9Enable");
            }
        }

        /// <summary>
        /// Last variable enable flag. Turning a slot off leaves its id, limits, codes and name in
        /// place.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Boolean Variable10Enable
        {
            get => this.variable10Enable;
            set
            {
                if (this.variable10Enable == value) return;
                this.variable10Enable = value;
                this.OnPropertyChanged("Variable10Enable");
            }
        }

        /// <summary>
        /// Optional signal id for variable slot 1. The setter does not look at Variable1Enable, so
        /// an enabled slot may have a null id.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable1ID
        {
            get => this.variable1Id;
            set
            {
                // Lifted comparison, so moving between null and a number always notifies.
                if (this.variable1Id == value) return;
                this.variable1Id = value;
                this.OnPropertyChanged("Variable1ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable2ID
        {
            get => this.variable2Id;
            set
            {
                if (this.variable2Id == value) return;
                this.variable2Id = value;
                this.OnPropertyChanged("Variable2ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable3ID
        {
            get => this.variable3Id;
            set
            {
                if (this.variable3Id == value) return;
                this.variable3Id = value;
                this.OnPropertyChanged("Variable3ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable4ID
        {
            get => this.variable4Id;
            set
            {
                if (this.variable4Id == value) return;
                this.variable4Id = value;
                this.OnPropertyChanged("Variable4ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable5ID
        {
            get => this.variable5Id;
            set
            {
                if (this.variable5Id == value) return;
                this.variable5Id = value;
                this.OnPropertyChanged("Variable5ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable6ID
        {
            get => this.variable6Id;
            set
            {
                if (this.variable6Id == value) return;
                this.variable6Id = value;
                this.OnPropertyChanged("Variable6ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable7ID
        {
            get => this.variable7Id;
            set
            {
                if (this.variable7Id == value) return;
                this.variable7Id = value;
                this.OnPropertyChanged("Variable7ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable8ID
        {
            get => this.variable8Id;
            set
            {
                if (this.variable8Id == value) return;
                this.variable8Id = value;
                this.OnPropertyChanged("Variable8ID");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable9ID
        {
            get => this.variable9Id;
            set
            {
                if (this.variable9Id == value) return;
                this.variable9Id = value;
                this.OnPropertyChanged("Variable9ID");
            }
        }

        /// <summary>
        /// Signal id of the tenth and last variable slot.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable10ID
        {
            get => this.variable10Id;
            set
            {
                if (this.variable10Id == value) return;
                this.variable10Id = value;
                this.OnPropertyChanged("Variable10ID");
            }
        }

        /// <summary>
        /// The High and HighHigh limits are not checked against each other here, so HighHigh may be
        /// set below High.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable1HighLimit
        {
            get => this.variable1HighLimit;
            set
            {
                if (this.variable1HighLimit == value) return;
                this.variable1HighLimit = value;
                this.OnPropertyChanged("Variable1HighLimit");
            }
        }

        /// <summary>
        /// Nullable code; null means no code is assigned to this limit.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable1HighLimitCod
        {
            get => this.variable1HighLimitCod;
            set
            {
                if (this.variable1HighLimitCod == value) return;
                this.variable1HighLimitCod = value;
                this.OnPropertyChanged("Variable1HighLimitCod");
            }
        }

        /// <summary>
        /// HighHigh limit of slot 1, a Single that starts at 0f.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable1HighHighLimit
        {
            get => this.variable1HighHighLimit;
            set
            {
                if (this.variable1HighHighLimit == value) return;
                this.variable1HighHighLimit = value;
                this.OnPropertyChanged("Variable1HighHighLimit");
            }
        }

        /// <summary>
        /// The blank line between the attributes and the declaration has no effect; both attributes
        /// still apply to Variable1HighHighLimitCod.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]

        public Int32? Variable1HighHighLimitCod
        {
            get => this.variable1HighHighLimitCod;
            set
            {
                if (this.variable1HighHighLimitCod == value) return;
                this.variable1HighHighLimitCod = value;
                this.OnPropertyChanged("Variable1HighHighLimitCod");
            }
        }

        /// <summary>
        /// Slot 2 limits begin, with the same four members as slot 1.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable2HighLimit
        {
            get => this.variable2HighLimit;
            set
            {
                if (this.variable2HighLimit == value) return;
                this.variable2HighLimit = value;
                this.OnPropertyChanged("Variable2HighLimit");
            }
        }

        /// <summary>
        /// Code for slot 2's High limit; null means none is assigned.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable2HighLimitCod
        {
            get => this.variable2HighLimitCod;
            set
            {
                if (this.variable2HighLimitCod == value) return;
                this.variable2HighLimitCod = value;
                this.OnPropertyChanged("Variable2HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable2HighHighLimit
        {
            get => this.variable2HighHighLimit;
            set
            {
                if (this.variable2HighHighLimit == value) return;
                this.variable2HighHighLimit = value;
                this.OnPropertyChanged("Variable2HighHighLimit");
            }
        }
        /// <summary>
        /// As with slot 1, the blank line after these attributes does not detach them from the
        /// property.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]

        public Int32? Variable2HighHighLimitCod
        {
            get => this.variable2HighHighLimitCod;
            set
            {
                if (this.variable2HighHighLimitCod == value) return;
                this.variable2HighHighLimitCod = value;
                this.OnPropertyChanged("Variable2HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable3HighLimit
        {
            get => this.variable3HighLimit;
            set
            {
                if (this.variable3HighLimit == value) return;
                this.variable3HighLimit = value;
                this.OnPropertyChanged("Variable3HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable3HighLimitCod
        {
            get => this.variable3HighLimitCod;
            set
            {
                if (this.variable3HighLimitCod == value) return;
                this.variable3HighLimitCod = value;
                this.OnPropertyChanged("Variable3HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable3HighHighLimit
        {
            get => this.variable3HighHighLimit;
            set
            {
                if (this.variable3HighHighLimit == value) return;
                this.variable3HighHighLimit = value;
                this.OnPropertyChanged("Variable3HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable3HighHighLimitCod
        {
            get => this.variable3HighHighLimitCod;
            set
            {
                if (this.variable3HighHighLimitCod == value) return;
                this.variable3HighHighLimitCod = value;
                this.OnPropertyChanged("Variable3HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable4HighLimit
        {
            get => this.variable4HighLimit;
            set
            {
                if (this.variable4HighLimit == value) return;
                this.variable4HighLimit = value;
                this.OnPropertyChanged("Variable4HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable4HighLimitCod
        {
            get => this.variable4HighLimitCod;
            set
            {
                if (this.variable4HighLimitCod == value) return;
                this.variable4HighLimitCod = value;
                this.OnPropertyChanged("Variable4HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable4HighHighLimit
        {
            get => this.variable4HighHighLimit;
            set
            {
                if (this.variable4HighHighLimit == value) return;
                this.variable4HighHighLimit = value;
                this.OnPropertyChanged("Variable4HighHighLimit");
            }
        }
        /// <summary>
        /// The attributes here also apply across the blank line that follows them.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]

        public Int32? Variable4HighHighLimitCod
        {
            get => this.variable4HighHighLimitCod;
            set
            {
                if (this.variable4HighHighLimitCod == value) return;
                this.variable4HighHighLimitCod = value;
                this.OnPropertyChanged("Variable4HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable5HighLimit
        {
            get => this.variable5HighLimit;
            set
            {
                if (this.variable5HighLimit == value) return;
                this.variable5HighLimit = value;
                this.OnPropertyChanged("Variable5HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable5HighLimitCod
        {
            get => this.variable5HighLimitCod;
            set
            {
                if (this.variable5HighLimitCod == value) return;
                this.variable5HighLimitCod = value;
                this.OnPropertyChanged("Variable5HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable5HighHighLimit
        {
            get => this.variable5HighHighLimit;
            set
            {
                if (this.variable5HighHighLimit == value) return;
                this.variable5HighHighLimit = value;
                this.OnPropertyChanged("Variable5HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable5HighHighLimitCod
        {
            get => this.variable5HighHighLimitCod;
            set
            {
                if (this.variable5HighHighLimitCod == value) return;
                this.variable5HighHighLimitCod = value;
                this.OnPropertyChanged("Variable5HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable6HighLimit
        {
            get => this.variable6HighLimit;
            set
            {
                if (this.variable6HighLimit == value) return;
                this.variable6HighLimit = value;
                this.OnPropertyChanged("Variable6HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable6HighLimitCod
        {
            get => this.variable6HighLimitCod;
            set
            {
                if (this.variable6HighLimitCod == value) return;
                this.variable6HighLimitCod = value;
                this.OnPropertyChanged("Variable6HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable6HighHighLimit
        {
            get => this.variable6HighHighLimit;
            set
            {
                if (this.variable6HighHighLimit == value) return;
                this.variable6HighHighLimit = value;
                this.OnPropertyChanged("Variable6HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable6HighHighLimitCod
        {
            get => this.variable6HighHighLimitCod;
            set
            {
                if (this.variable6HighHighLimitCod == value) return;
                this.variable6HighHighLimitCod = value;
                this.OnPropertyChanged("Variable6HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable7HighLimit
        {
            get => this.variable7HighLimit;
            set
            {
                if (this.variable7HighLimit == value) return;
                this.variable7HighLimit = value;
                this.OnPropertyChanged("Variable7HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable7HighLimitCod
        {
            get => this.variable7HighLimitCod;
            set
            {
                if (this.variable7HighLimitCod == value) return;
                this.variable7HighLimitCod = value;
                this.OnPropertyChanged("Variable7HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable7HighHighLimit
        {
            get => this.variable7HighHighLimit;
            set
            {
                if (this.variable7HighHighLimit == value) return;
                this.variable7HighHighLimit = value;
                this.OnPropertyChanged("Variable7HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable7HighHighLimitCod
        {
            get => this.variable7HighHighLimitCod;
            set
            {
                if (this.variable7HighHighLimitCod == value) return;
                this.variable7HighHighLimitCod = value;
                this.OnPropertyChanged("Variable7HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable8HighLimit
        {
            get => this.variable8HighLimit;
            set
            {
                if (this.variable8HighLimit == value) return;
                this.variable8HighLimit = value;
                this.OnPropertyChanged("Variable8HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable8HighLimitCod
        {
            get => this.variable8HighLimitCod;
            set
            {
                if (this.variable8HighLimitCod == value) return;
                this.variable8HighLimitCod = value;
                this.OnPropertyChanged("Variable8HighLimitCod");
            }
        }

        /// <summary>
        /// Slot 8's HighHigh limit; the blank line below its attributes does not affect them.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]

        public Single Variable8HighHighLimit
        {
            get => this.variable8HighHighLimit;
            set
            {
                if (this.variable8HighHighLimit == value) return;
                this.variable8HighHighLimit = value;
                this.OnPropertyChanged("Variable8HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable8HighHighLimitCod
        {
            get => this.variable8HighHighLimitCod;
            set
            {
                if (this.variable8HighHighLimitCod == value) return;
                this.variable8HighHighLimitCod = value;
                this.OnPropertyChanged("Variable8HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable9HighLimit
        {
            get => this.variable9HighLimit;
            set
            {
                if (this.variable9HighLimit == value) return;
                this.variable9HighLimit = value;
                this.OnPropertyChanged("Variable9HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable9HighLimitCod
        {
            get => this.variable9HighLimitCod;
            set
            {
                if (this.variable9HighLimitCod == value) return;
                this.variable9HighLimitCod = value;
                this.OnPropertyChanged("Variable9HighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable9HighHighLimit
        {
            get => this.variable9HighHighLimit;
            set
            {
                if (this.variable9HighHighLimit == value) return;
                this.variable9HighHighLimit = value;
                this.OnPropertyChanged("Variable9HighHighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable9HighHighLimitCod
        {
            get => this.variable9HighHighLimitCod;
            set
            {
                if (this.variable9HighHighLimitCod == value) return;
                this.variable9HighHighLimitCod = value;
                this.OnPropertyChanged("Variable9HighHighLimitCod");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable10HighLimit
        {
            get => this.variable10HighLimit;
            set
            {
                if (this.variable10HighLimit == value) return;
                this.variable10HighLimit = value;
                this.OnPropertyChanged("Variable10HighLimit");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable10HighLimitCod
        {
            get => this.variable10HighLimitCod;
            set
            {
                if (this.variable10HighLimitCod == value) return;
                this.variable10HighLimitCod = value;
                this.OnPropertyChanged("Variable10HighLimitCod");
            }
        }

        /// <summary>
        /// HighHigh limit of the last variable slot, starting at 0f.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Single Variable10HighHighLimit
        {
            get => this.variable10HighHighLimit;
            set
            {
                if (this.variable10HighHighLimit == value) return;
                this.variable10HighHighLimit = value;
                this.OnPropertyChanged("Variable10HighHighLimit");
            }
        }

        /// <summary>
        /// Last limit code. The block of variable limits ends here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Int32? Variable10HighHighLimitCod
        {
            get => this.variable10HighHighLimitCod;
            set
            {
                if (this.variable10HighHighLimitCod == value) return;
                this.variable10HighHighLimitCod = value;
                this.OnPropertyChanged("Variable10HighHighLimitCod");
            }
        }

        /// <summary>
        /// Serialized as a nested object under the name Rating, so the RatingDTO type must itself
        /// be serializable by the same serializer.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public RatingDTO Rating
        {
            get => this.rating;
            set
            {
                // object.Equals first checks for the same reference or both null, then calls
                // RatingDTO's Equals. Whether two separate instances count as equal depends on
                // that type.
                if (object.Equals(this.rating, value)) return;
                // Changes made inside the assigned object do not pass through this setter, so they
                // raise no Rating notification here; only replacing the object does.
                this.rating = value;
                // Raised after the new object, or null, is in place.
                this.OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// Only notifies. It is not a DataMember, so this value exists only in the local instance.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Status1Name
        {
            get => this.status1Name;
            set
            {
                if (this.status1Name == value) return;
                this.status1Name = value;
                this.OnPropertyChanged("Status1Name");
            }
        }

        /// <summary>
        /// Like Status1Name, this has no DataMember and exists only on the local instance.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Status2Name
        {
            get => this.status2Name;
            set
            {
                if (this.status2Name == value) return;
                this.status2Name = value;
                this.OnPropertyChanged("Status2Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status3Name
        {
            get => this.status3Name;
            set
            {
                if (this.status3Name == value) return;
                this.status3Name = value;
                this.OnPropertyChanged("Status3Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status4Name
        {
            get => this.status4Name;
            set
            {
                if (this.status4Name == value) return;
                this.status4Name = value;
                this.OnPropertyChanged("Status4Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status5Name
        {
            get => this.status5Name;
            set
            {
                if (this.status5Name == value) return;
                this.status5Name = value;
                this.OnPropertyChanged("Status5Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status6Name
        {
            get => this.status6Name;
            set
            {
                if (this.status6Name == value) return;
                this.status6Name = value;
                this.OnPropertyChanged("Status6Name");
            }
        }
        /// <summary>
        /// Status7Name is stored without any check against Status7ID.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Status7Name
        {
            get => this.status7Name;
            set
            {
                if (this.status7Name == value) return;
                this.status7Name = value;
                this.OnPropertyChanged("Status7Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status8Name
        {
            get => this.status8Name;
            set
            {
                if (this.status8Name == value) return;
                this.status8Name = value;
                this.OnPropertyChanged("Status8Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status9Name
        {
            get => this.status9Name;
            set
            {
                if (this.status9Name == value) return;
                this.status9Name = value;
                this.OnPropertyChanged("Status9Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status10Name
        {
            get => this.status10Name;
            set
            {
                if (this.status10Name == value) return;
                this.status10Name = value;
                this.OnPropertyChanged("Status10Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status11Name
        {
            get => this.status11Name;
            set
            {
                if (this.status11Name == value) return;
                this.status11Name = value;
                this.OnPropertyChanged("Status11Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status12Name
        {
            get => this.status12Name;
            set
            {
                if (this.status12Name == value) return;
                this.status12Name = value;
                this.OnPropertyChanged("Status12Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status13Name
        {
            get => this.status13Name;
            set
            {
                if (this.status13Name == value) return;
                this.status13Name = value;
                this.OnPropertyChanged("Status13Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status14Name
        {
            get => this.status14Name;
            set
            {
                if (this.status14Name == value) return;
                this.status14Name = value;
                this.OnPropertyChanged("Status14Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status15Name
        {
            get => this.status15Name;
            set
            {
                if (this.status15Name == value) return;
                this.status15Name = value;
                this.OnPropertyChanged("Status15Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status16Name
        {
            get => this.status16Name;
            set
            {
                if (this.status16Name == value) return;
                this.status16Name = value;
                this.OnPropertyChanged("Status16Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status17Name
        {
            get => this.status17Name;
            set
            {
                if (this.status17Name == value) return;
                this.status17Name = value;
                this.OnPropertyChanged("Status17Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status18Name
        {
            get => this.status18Name;
            set
            {
                if (this.status18Name == value) return;
                this.status18Name = value;
                this.OnPropertyChanged("Status18Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status19Name
        {
            get => this.status19Name;
            set
            {
                if (this.status19Name == value) return;
                this.status19Name = value;
                this.OnPropertyChanged("Status19Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status20Name
        {
            get => this.status20Name;
            set
            {
                if (this.status20Name == value) return;
                this.status20Name = value;
                this.OnPropertyChanged("Status20Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status21Name
        {
            get => this.status21Name;
            set
            {
                if (this.status21Name == value) return;
                this.status21Name = value;
                this.OnPropertyChanged("Status21Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status22Name
        {
            get => this.status22Name;
            set
            {
                if (this.status22Name == value) return;
                this.status22Name = value;
                this.OnPropertyChanged("Status22Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status23Name
        {
            get => this.status23Name;
            set
            {
                if (this.status23Name == value) return;
                this.status23Name = value;
                this.OnPropertyChanged("Status23Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status24Name
        {
            get => this.status24Name;
            set
            {
                if (this.status24Name == value) return;
                this.status24Name = value;
                this.OnPropertyChanged("Status24Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status25Name
        {
            get => this.status25Name;
            set
            {
                if (this.status25Name == value) return;
                this.status25Name = value;
                this.OnPropertyChanged("Status25Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status26Name
        {
            get => this.status26Name;
            set
            {
                if (this.status26Name == value) return;
                this.status26Name = value;
                this.OnPropertyChanged("Status26Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status27Name
        {
            get => this.status27Name;
            set
            {
                if (this.status27Name == value) return;
                this.status27Name = value;
                this.OnPropertyChanged("Status27Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status28Name
        {
            get => this.status28Name;
            set
            {
                if (this.status28Name == value) return;
                this.status28Name = value;
                this.OnPropertyChanged("Status28Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status29Name
        {
            get => this.status29Name;
            set
            {
                if (this.status29Name == value) return;
                this.status29Name = value;
                this.OnPropertyChanged("Status29Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status30Name
        {
            get => this.status30Name;
            set
            {
                if (this.status30Name == value) return;
                this.status30Name = value;
                this.OnPropertyChanged("Status30Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Status31Name
        {
            get => this.status31Name;
            set
            {
                if (this.status31Name == value) return;
                this.status31Name = value;
                this.OnPropertyChanged("Status31Name");
            }
        }

        /// <summary>
        /// Last status name. Every status name starts null and stays null until set locally.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Status32Name
        {
            get => this.status32Name;
            set
            {
                if (this.status32Name == value) return;
                this.status32Name = value;
                this.OnPropertyChanged("Status32Name");
            }
        }

        /// <summary>
        /// Like the status names, this is not serialized and must be filled in again after
        /// deserialization.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Variable1Name
        {
            get => this.variable1Name;
            set
            {
                if (this.variable1Name == value) return;
                this.variable1Name = value;
                this.OnPropertyChanged("Variable1Name");
            }
        }

        /// <summary>
        /// Variable slot 2 name, local only and not tied to Variable2ID.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Variable2Name
        {
            get => this.variable2Name;
            set
            {
                if (this.variable2Name == value) return;
                this.variable2Name = value;
                this.OnPropertyChanged("Variable2Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable3Name
        {
            get => this.variable3Name;
            set
            {
                if (this.variable3Name == value) return;
                this.variable3Name = value;
                this.OnPropertyChanged("Variable3Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable4Name
        {
            get => this.variable4Name;
            set
            {
                if (this.variable4Name == value) return;
                this.variable4Name = value;
                this.OnPropertyChanged("Variable4Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable5Name
        {
            get => this.variable5Name;
            set
            {
                if (this.variable5Name == value) return;
                this.variable5Name = value;
                this.OnPropertyChanged("Variable5Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable6Name
        {
            get => this.variable6Name;
            set
            {
                if (this.variable6Name == value) return;
                this.variable6Name = value;
                this.OnPropertyChanged("Variable6Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable7Name
        {
            get => this.variable7Name;
            set
            {
                if (this.variable7Name == value) return;
                this.variable7Name = value;
                this.OnPropertyChanged("Variable7Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable8Name
        {
            get => this.variable8Name;
            set
            {
                if (this.variable8Name == value) return;
                this.variable8Name = value;
                this.OnPropertyChanged("Variable8Name");
            }
        }

        [Display(AutoGenerateField = false)]
        public String Variable9Name
        {
            get => this.variable9Name;
            set
            {
                if (this.variable9Name == value) return;
                this.variable9Name = value;
                this.OnPropertyChanged("Variable9Name");
            }
        }

        /// <summary>
        /// Last variable name, local like the others.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Variable10Name
        {
            get => this.variable10Name;
            set
            {
                // String comparison as elsewhere: null and "" count as different values.
                if (this.variable10Name == value) return;
                this.variable10Name = value;
                this.OnPropertyChanged("Variable10Name");
            }
        }



    }
}

/*
 * Holds the editable configuration of one control valve as a flat data contract whose public
 * properties all wrap private backing fields and raise change notifications. Each setter compares
 * the incoming value with the stored one and returns early when they are equal. Otherwise it
 * stores the value and calls the inherited OnPropertyChanged with the member's name, so a
 * notification fires only on a real change. Validation is declared with DataAnnotations and
 * shared-base attributes, and captions are keys looked up on the Strings resource type. Field
 * initializers seed KPI enable flags, limits and difference thresholds. Two status words each
 * carry forty index-aligned enable, code and risk members, plus ten position slots.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// The wire name is pinned here, so renaming the class leaves the contract unchanged. Members
    /// carry no explicit name or order, so each travels under its property name in alphabetical
    /// order, and renaming a property breaks compatibility with stored or remote payloads.
    /// </summary>
    [DataContract(Name = "ControlValveConfigEditDTO")]
    public class ControlValveConfigEditDTO : DataValidatingModel, IDescribedItem, IEntity<int>, Common.IRatable
    {
        /// <summary>
        /// A changed ID raises a notification like any other member, so binding code may see
        /// identity changes while editing.
        /// </summary>
        [DataMember]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        /// <summary>
        /// Name must be non-empty and at most 50 characters. The setter compares ordinally, so a
        /// case-only change still counts as a change and notifies.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember, Display(Name = "Valve", ResourceType = typeof(Strings))]
        public string Name { get => _name; set { if (string.Equals(_name, value, StringComparison.Ordinal)) return; _name = value; OnPropertyChanged(nameof(Name)); } }
        /// <summary>
        /// Description has the same rule as Name: non-empty and at most 50 characters.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember, Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description { get => _description; set { if (string.Equals(_description, value, StringComparison.Ordinal)) return; _description = value; OnPropertyChanged(nameof(Description)); } }
        /// <summary>
        /// The numeric user key that goes with EditedByName. Both share one display label, and
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember, Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => _editedBy; set { if (_editedBy == value) return; _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
        /// <summary>
        /// Ordinal comparison here, as for every string member: null to empty, or empty to null,
        /// counts as a change and notifies.
        /// </summary>
        [DataMember, Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => _editedByName; set { if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return; _editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs only in Kind is treated as
        /// unchanged and raises no notification.
        /// </summary>
        [DataMember, Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => _editedTimestamp; set { if (DateTime.Equals(_editedTimestamp, value)) return; _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }

        /// <summary>
        /// IsAClone has no field initializer, so a new instance starts at false. Nothing in this
        /// class sets it from another member. Its caption key Clone differs from the property name,
        /// and the property name is what travels on the wire.
        /// </summary>
        [DataMember, Display(Name = "Clone", ResourceType = typeof(Strings))]
        public bool IsAClone { get => _isAClone; set { if (_isAClone == value) return; _isAClone = value; OnPropertyChanged(nameof(IsAClone)); } }
        /// <summary>
        /// Enabled starts false on a new instance, unlike the KPI enable flags further down, whose
        /// backing fields start true. Because the setter returns early on an equal bool, echoing
        /// the current value back from a two-way binding raises nothing.
        /// </summary>
        [DataMember, Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool Enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; OnPropertyChanged(nameof(Enabled)); } }

        /// <summary>
        /// A const is copied into each consuming assembly when that assembly is compiled, so
        /// changing this text has no effect on callers until they are rebuilt. Nothing in this
        /// class assigns it to SupplyPressureEngUnit.
        /// </summary>
        public const string DefaultSupplyPressureEngUnits = "kgf/cm²";

        /// <summary>
        /// PositionID is an int, so an unset value reads as 0.
        /// </summary>
        [DataMember, NonDefaultRequired, Display(Name = "Position", ResourceType = typeof(Strings))]
        public int PositionID { get => _positionID; set { if (_positionID == value) return; _positionID = value; OnPropertyChanged(nameof(PositionID)); } }
        /// <summary>
        /// Required cannot fail on a non-nullable enum, because the value is never null. Any bound
        /// on allowed values has to be enforced elsewhere.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "Position", ResourceType = typeof(Strings))]
        public ControlCurveType CurveType { get => _curveType; set { if (_curveType == value) return; _curveType = value; OnPropertyChanged(nameof(CurveType)); } }
        /// <summary>
        /// As with CurveType, Required never fails on a float. Nothing here enforces CurveRangeMin
        /// below CurveRangeMax.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveRangeMin", ResourceType = typeof(Strings))]
        public float CurveRangeMin { get => _curveRangeMin; set { if (_curveRangeMin == value) return; _curveRangeMin = value; OnPropertyChanged(nameof(CurveRangeMin)); } }
        /// <summary>
        /// CurveRangeMax follows the float == rule. Assigning -0f while +0f is stored compares
        /// equal, so the setter returns and keeps +0f. The two bounds can be set in either order
        /// because neither setter reads the other, and a pair such as min 100, max 0 is stored as
        /// given.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveRangeMax", ResourceType = typeof(Strings))]
        public float CurveRangeMax { get => _curveRangeMax; set { if (_curveRangeMax == value) return; _curveRangeMax = value; OnPropertyChanged(nameof(CurveRangeMax)); } }
        /// <summary>
        /// Required never fails on this float either; 0 and negative values pass validation in this
        /// class.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveTimeConstant", ResourceType = typeof(Strings))]
        public float CurveTimeConstant { get => _curveTimeConstant; set { if (_curveTimeConstant == value) return; _curveTimeConstant = value; OnPropertyChanged(nameof(CurveTimeConstant)); } }
        /// <summary>
        /// Nullable ids compare through the getter, and lifted equality treats null and null as
        /// equal. Clearing an already-empty id raises nothing, while going from 0 to null does
        /// notify.
        /// </summary>
        [DataMember, Display(Name = "Setpoint", ResourceType = typeof(Strings))]
        public int? SetPointID { get => _setPointID; set { if (SetPointID == value) return; _setPointID = value; OnPropertyChanged(nameof(SetPointID)); } }
        /// <summary>
        /// DifferentialPressureID has no validation attribute and no DependsOn link, so null passes
        /// and nothing ties it to SetPointID. Trace: with 7 stored, assigning 7 makes lifted ==
        /// true and the setter returns; assigning null makes 7 == null false, so it stores null and
        /// notifies once.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressure", ResourceType = typeof(Strings))]
        public int? DifferentialPressureID { get => _differentialPressureID; set { if (DifferentialPressureID == value) return; _differentialPressureID = value; OnPropertyChanged(nameof(DifferentialPressureID)); } }

        /// <summary>
        /// The three mode enums below are stored as given; their members' meanings are defined with
        /// the enum types.
        /// </summary>
        [DataMember, Display(Name = "PreprocessingMode", ResourceType = typeof(Strings))]
        public TagPreProcessingMode PreprocessingMode { get => _preprocessingMode; set { if (_preprocessingMode == value) return; _preprocessingMode = value; OnPropertyChanged(nameof(PreprocessingMode)); } }
        /// <summary>
        /// Enum setters compare with ==, which compares underlying values. A new instance holds the
        /// value 0 here. A cast such as (TagConsolidationMode)99 is accepted and stored whether or
        /// not 99 names a member, because nothing in this class checks that the value is defined.
        /// </summary>
        [DataMember, Display(Name = "ConsolidationMode", ResourceType = typeof(Strings))]
        public TagConsolidationMode ConsolidationMode { get => _consolidationMode; set { if (_consolidationMode == value) return; _consolidationMode = value; OnPropertyChanged(nameof(ConsolidationMode)); } }
        /// <summary>
        /// IaeMode is separate from the IAE KPI triple further down. Changing it does not touch
        /// EnableIAE, StandardIAE or LimitIAE, and none of those setters read it.
        /// </summary>
        [DataMember, Display(Name = "IaeMode", ResourceType = typeof(Strings))]
        public TagIaeMode IaeMode { get => _iaeMode; set { if (_iaeMode == value) return; _iaeMode = value; OnPropertyChanged(nameof(IaeMode)); } }
        /// <summary>
        /// Float setters compare with ==, so assigning NaN always counts as a change and notifies
        /// every time, even when NaN is already stored.
        /// </summary>
        [DataMember, Display(Name = "DeadAngle", ResourceType = typeof(Strings))]
        public float DeadAngle { get => _deadAngle; set { if (_deadAngle == value) return; _deadAngle = value; OnPropertyChanged(nameof(DeadAngle)); } }
        /// <summary>
        /// The caption key is CutOff with a capital O, while the property and wire name is Cutoff.
        /// The caption is looked up on Strings by that exact, case-sensitive key. Renaming the
        /// property changes the payload but not the caption, and changing the key changes only the
        /// caption.
        /// </summary>
        [DataMember, Display(Name = "CutOff", ResourceType = typeof(Strings))]
        public float Cutoff { get => _cutoff; set { if (_cutoff == value) return; _cutoff = value; OnPropertyChanged(nameof(Cutoff)); } }
        /// <summary>
        /// DeadAngleCompensationEnabled and DeadAngle are independent. Turning compensation off
        /// leaves DeadAngle's value in place, and a DeadAngle of 0 does not turn the flag off. On a
        /// new instance they start at false and 0.
        /// </summary>
        [DataMember, Display(Name = "DeadAngleCompensation", ResourceType = typeof(Strings))]
        public bool DeadAngleCompensationEnabled { get => _deadAngleCompensationEnabled; set { if (_deadAngleCompensationEnabled == value) return; _deadAngleCompensationEnabled = value; OnPropertyChanged(nameof(DeadAngleCompensationEnabled)); } }
        /// <summary>
        /// The deadbands and specification limits are plain floats with no range or ordering check
        /// in this class. A lower limit above the upper limit is accepted here.
        /// </summary>
        [DataMember, Display(Name = "PositionDeadband", ResourceType = typeof(Strings))]
        public float PositionDeadband { get => _positionDeadband; set { if (_positionDeadband == value) return; _positionDeadband = value; OnPropertyChanged(nameof(PositionDeadband)); } }
        /// <summary>
        /// Equality is exact. A value that differs from the stored one only in its last bit counts
        /// as a change and notifies, even when a display rounds both values to the same text.
        /// </summary>
        [DataMember, Display(Name = "PressureDeadband", ResourceType = typeof(Strings))]
        public float PressureDeadband { get => _pressureDeadband; set { if (_pressureDeadband == value) return; _pressureDeadband = value; OnPropertyChanged(nameof(PressureDeadband)); } }
        /// <summary>
        /// Neither specification limit has an initializer, so a new instance has lower and upper
        /// both at 0 until at least one is assigned. Each setter reads only its own field.
        /// </summary>
        [DataMember, Display(Name = "PositionLowerSpecificationLimit", ResourceType = typeof(Strings))]
        public float PositionLowerSpecificationLimit { get => _positionLowerSpecificationLimit; set { if (_positionLowerSpecificationLimit == value) return; _positionLowerSpecificationLimit = value; OnPropertyChanged(nameof(PositionLowerSpecificationLimit)); } }
        /// <summary>
        /// On the wire this member sorts after PositionLowerSpecificationLimit, because 'L'
        /// precedes 'U' ordinally. The order of declarations in this file does not decide payload
        /// order.
        /// </summary>
        [DataMember, Display(Name = "PositionUpperSpecificationLimit", ResourceType = typeof(Strings))]
        public float PositionUpperSpecificationLimit { get => _positionUpperSpecificationLimit; set { if (_positionUpperSpecificationLimit == value) return; _positionUpperSpecificationLimit = value; OnPropertyChanged(nameof(PositionUpperSpecificationLimit)); } }

        /// <summary>
        /// The pressure value is kept independently of its unit string and of the tag-source switch
        /// below. Changing one does not update the others.
        /// </summary>
        [DataMember, Display(Name = "SupplyPressure", ResourceType = typeof(Strings))]
        public float SupplyPressure { get => _supplyPressure; set { if (_supplyPressure == value) return; _supplyPressure = value; OnPropertyChanged(nameof(SupplyPressure)); } }
        /// <summary>
        /// A non-empty unit is required. A freshly constructed instance has null here and fails
        /// validation until a unit is assigned.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [DataMember, Display(Name = "SupplyPressureEngUnit", ResourceType = typeof(Strings))]
        public string SupplyPressureEngUnit { get => _supplyPressureEngUnit; set { if (string.Equals(_supplyPressureEngUnit, value, StringComparison.Ordinal)) return; _supplyPressureEngUnit = value; OnPropertyChanged(nameof(SupplyPressureEngUnit)); } }
        /// <summary>
        /// The DependsOn attribute lists IsSupplyPressureFromTag and this property itself, linking
        /// the tag id to the tag-source switch for the shared validating base.
        /// </summary>
        [DataMember, DependsOn(nameof(IsSupplyPressureFromTag), nameof(SupplyPressureID))]
        public int? SupplyPressureID { get => _supplyPressureID; set { if (SupplyPressureID == value) return; _supplyPressureID = value; OnPropertyChanged(nameof(SupplyPressureID)); } }
        /// <summary>
        /// Toggling this switch does not clear SupplyPressureID or SupplyPressure; both values
        /// survive a switch back and forth.
        /// </summary>
        [DataMember]
        public bool IsSupplyPressureFromTag { get => _isSupplyPressureFromTag; set { if (_isSupplyPressureFromTag == value) return; _isSupplyPressureFromTag = value; OnPropertyChanged(nameof(IsSupplyPressureFromTag)); } }

        /// <summary>
        /// A float with no display label; its relation to the AverageError standard and limit below
        /// is not established in this class.
        /// </summary>
        [DataMember]
        public float AvgErrorLimit { get => _avgErrorLimit; set { if (_avgErrorLimit == value) return; _avgErrorLimit = value; OnPropertyChanged(nameof(AvgErrorLimit)); } }
        /// <summary>
        /// CommunicationEnabled starts false on every new instance. No other setter in this class
        /// reads it.
        /// </summary>
        [DataMember, Display(Name = "CommunicationEnabled", ResourceType = typeof(Strings))]
        public bool CommunicationEnabled { get => _communicationEnabled; set { if (_communicationEnabled == value) return; _communicationEnabled = value; OnPropertyChanged(nameof(CommunicationEnabled)); } }
        /// <summary>
        /// The caption key is DoubleAction, while the member and wire name is IsDoubleAction.
        /// Renaming the property changes the payload but leaves the caption, and changing the key
        /// changes only the caption.
        /// </summary>
        [DataMember, Display(Name = "DoubleAction", ResourceType = typeof(Strings))]
        public bool IsDoubleAction { get => _isDoubleAction; set { if (_isDoubleAction == value) return; _isDoubleAction = value; OnPropertyChanged(nameof(IsDoubleAction)); } }
        /// <summary>
        /// Starts false. Its caption key matches the property name exactly, so one string serves
        /// both the Strings lookup and the serialized member name.
        /// </summary>
        [DataMember, Display(Name = "OpeningStatisticBasedOnSetpoint", ResourceType = typeof(Strings))]
        public bool OpeningStatisticBasedOnSetpoint { get => _openingStatisticBasedOnSetpoint; set { if (_openingStatisticBasedOnSetpoint == value) return; _openingStatisticBasedOnSetpoint = value; OnPropertyChanged(nameof(OpeningStatisticBasedOnSetpoint)); } }

        /// <summary>
        /// Each KPI below comes as a triple: an enable flag, a standard value and a limit value.
        /// All three of a triple share one display label, so the label alone does not tell them
        /// apart. New instances start with the flag on, the standard at 0 and the limit at a preset
        /// value from the field initializers.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public bool EnableAverageError { get => _enableAverageError; set { if (_enableAverageError == value) return; _enableAverageError = value; OnPropertyChanged(nameof(EnableAverageError)); } }
        /// <summary>
        /// Starts at 0. The default limit for this KPI is 4.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public float StandardAverageError { get => _standardAverageError; set { if (_standardAverageError == value) return; _standardAverageError = value; OnPropertyChanged(nameof(StandardAverageError)); } }
        /// <summary>
        /// Starts at 4 on a constructed instance. Standard 0 and limit 4 are the out-of-the-box
        /// pair.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public float LimitAverageError { get => _limitAverageError; set { if (_limitAverageError == value) return; _limitAverageError = value; OnPropertyChanged(nameof(LimitAverageError)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public bool EnableIAE { get => _enableIAE; set { if (_enableIAE == value) return; _enableIAE = value; OnPropertyChanged(nameof(EnableIAE)); } }
        /// <summary>
        /// StandardIAE has no initializer and starts at 0. No check relates it to LimitIAE, so a
        /// standard of 100 with the limit at 84 is stored as given and raises no validation error
        /// here.
        /// </summary>
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public float StandardIAE { get => _standardIAE; set { if (_standardIAE == value) return; _standardIAE = value; OnPropertyChanged(nameof(StandardIAE)); } }
        /// <summary>
        /// LimitIAE and LimitPositionReversals both start at 84 but use separate fields, so
        /// changing one does not move the other. On a fresh instance, assigning 84f returns early,
        /// while assigning 84.5f stores it and notifies.
        /// </summary>
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public float LimitIAE { get => _limitIAE; set { if (_limitIAE == value) return; _limitIAE = value; OnPropertyChanged(nameof(LimitIAE)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 50.
        /// </summary>
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public bool EnableSetpointCrossings { get => _enableSetpointCrossings; set { if (_enableSetpointCrossings == value) return; _enableSetpointCrossings = value; OnPropertyChanged(nameof(EnableSetpointCrossings)); } }
        /// <summary>
        /// StandardSetpointCrossings is a float, so a fractional value such as 2.5 is stored
        /// without rounding. It starts at 0.
        /// </summary>
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public float StandardSetpointCrossings { get => _standardSetpointCrossings; set { if (_standardSetpointCrossings == value) return; _standardSetpointCrossings = value; OnPropertyChanged(nameof(StandardSetpointCrossings)); } }
        /// <summary>
        /// LimitSetpointCrossings starts at 50, the same value as LimitLoadFactor and
        /// LimitSaturedTime. Each of these is kept in its own field.
        /// </summary>
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public float LimitSetpointCrossings { get => _limitSetpointCrossings; set { if (_limitSetpointCrossings == value) return; _limitSetpointCrossings = value; OnPropertyChanged(nameof(LimitSetpointCrossings)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 50.
        /// </summary>
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public bool EnableLoadFactor { get => _enableLoadFactor; set { if (_enableLoadFactor == value) return; _enableLoadFactor = value; OnPropertyChanged(nameof(EnableLoadFactor)); } }
        /// <summary>
        /// StandardLoadFactor starts at 0. A negative value is accepted and stored, because no
        /// setter in this group checks sign.
        /// </summary>
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public float StandardLoadFactor { get => _standardLoadFactor; set { if (_standardLoadFactor == value) return; _standardLoadFactor = value; OnPropertyChanged(nameof(StandardLoadFactor)); } }
        /// <summary>
        /// LimitLoadFactor starts at 50. Because the setter compares with ==, assigning 50f to a
        /// fresh instance returns early and raises no notification, while assigning 49.5f stores it
        /// and notifies once.
        /// </summary>
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public float LimitLoadFactor { get => _limitLoadFactor; set { if (_limitLoadFactor == value) return; _limitLoadFactor = value; OnPropertyChanged(nameof(LimitLoadFactor)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public bool EnablePositionTravel { get => _enablePositionTravel; set { if (_enablePositionTravel == value) return; _enablePositionTravel = value; OnPropertyChanged(nameof(EnablePositionTravel)); } }
        /// <summary>
        /// StandardPositionTravel starts at 0. It is independent of PositionDeadband and of the
        /// position specification limits above, and no setter reads across them.
        /// </summary>
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public float StandardPositionTravel { get => _standardPositionTravel; set { if (_standardPositionTravel == value) return; _standardPositionTravel = value; OnPropertyChanged(nameof(StandardPositionTravel)); } }
        /// <summary>
        /// LimitPositionTravel starts at 42. The travel-type difference limits,
        /// LimitDifPositionSetpointTravel and LimitAbsDifTravelPositionSetpoint, start at 25
        /// instead, so not every member with Travel in its name shares this value.
        /// </summary>
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public float LimitPositionTravel { get => _limitPositionTravel; set { if (_limitPositionTravel == value) return; _limitPositionTravel = value; OnPropertyChanged(nameof(LimitPositionTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84. Reversal-type KPIs default to 84 and
        /// travel-type ones to 42 throughout this class.
        /// </summary>
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public bool EnablePositionReversals { get => _enablePositionReversals; set { if (_enablePositionReversals == value) return; _enablePositionReversals = value; OnPropertyChanged(nameof(EnablePositionReversals)); } }
        /// <summary>
        /// StandardPositionReversals starts at 0, and the LimitPositionReversals next to it starts
        /// at 84. Assigning the standard never changes the limit.
        /// </summary>
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public float StandardPositionReversals { get => _standardPositionReversals; set { if (_standardPositionReversals == value) return; _standardPositionReversals = value; OnPropertyChanged(nameof(StandardPositionReversals)); } }
        /// <summary>
        /// Assigning 84f to LimitPositionReversals on a fresh instance returns early with no
        /// notification. Assigning 0 stores 0 and leaves the limit equal to the default standard,
        /// with no complaint from this class.
        /// </summary>
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public float LimitPositionReversals { get => _limitPositionReversals; set { if (_limitPositionReversals == value) return; _limitPositionReversals = value; OnPropertyChanged(nameof(LimitPositionReversals)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public bool EnableSetpointTravel { get => _enableSetpointTravel; set { if (_enableSetpointTravel == value) return; _enableSetpointTravel = value; OnPropertyChanged(nameof(EnableSetpointTravel)); } }
        /// <summary>
        /// StandardSetpointTravel starts at 0 and is stored independently of SetPointID, so it
        /// keeps its value while SetPointID is null.
        /// </summary>
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public float StandardSetpointTravel { get => _standardSetpointTravel; set { if (_standardSetpointTravel == value) return; _standardSetpointTravel = value; OnPropertyChanged(nameof(StandardSetpointTravel)); } }
        /// <summary>
        /// LimitSetpointTravel starts at 42, like LimitPositionTravel, in a separate field.
        /// </summary>
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public float LimitSetpointTravel { get => _limitSetpointTravel; set { if (_limitSetpointTravel == value) return; _limitSetpointTravel = value; OnPropertyChanged(nameof(LimitSetpointTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public bool EnableSetpointReversals { get => _enableSetpointReversals; set { if (_enableSetpointReversals == value) return; _enableSetpointReversals = value; OnPropertyChanged(nameof(EnableSetpointReversals)); } }
        /// <summary>
        /// StandardSetpointReversals starts at 0. EnableSetpointReversals and this float are set
        /// independently, so a value assigned while the flag is off is kept.
        /// </summary>
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public float StandardSetpointReversals { get => _standardSetpointReversals; set { if (_standardSetpointReversals == value) return; _standardSetpointReversals = value; OnPropertyChanged(nameof(StandardSetpointReversals)); } }
        /// <summary>
        /// LimitSetpointReversals starts at 84. Nothing compares it with LimitSetpointTravel, which
        /// starts at 42.
        /// </summary>
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public float LimitSetpointReversals { get => _limitSetpointReversals; set { if (_limitSetpointReversals == value) return; _limitSetpointReversals = value; OnPropertyChanged(nameof(LimitSetpointReversals)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public bool EnableDifferentialPressureTravel { get => _enableDifferentialPressureTravel; set { if (_enableDifferentialPressureTravel == value) return; _enableDifferentialPressureTravel = value; OnPropertyChanged(nameof(EnableDifferentialPressureTravel)); } }
        /// <summary>
        /// StandardDifferentialPressureTravel starts at 0 and keeps its value while
        /// DifferentialPressureID is null, since neither setter reads the other.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public float StandardDifferentialPressureTravel { get => _standardDifferentialPressureTravel; set { if (_standardDifferentialPressureTravel == value) return; _standardDifferentialPressureTravel = value; OnPropertyChanged(nameof(StandardDifferentialPressureTravel)); } }
        /// <summary>
        /// LimitDifferentialPressureTravel starts at 42. LimitDifferentialPressureReversals sorts
        /// before it on the wire because 'R' precedes 'T' ordinally, even though it comes after it
        /// in this file.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public float LimitDifferentialPressureTravel { get => _limitDifferentialPressureTravel; set { if (_limitDifferentialPressureTravel == value) return; _limitDifferentialPressureTravel = value; OnPropertyChanged(nameof(LimitDifferentialPressureTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public bool EnableDifferentialPressureReversals { get => _enableDifferentialPressureReversals; set { if (_enableDifferentialPressureReversals == value) return; _enableDifferentialPressureReversals = value; OnPropertyChanged(nameof(EnableDifferentialPressureReversals)); } }
        /// <summary>
        /// StandardDifferentialPressureReversals starts at 0 and is independent of the travel
        /// triple just above.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public float StandardDifferentialPressureReversals { get => _standardDifferentialPressureReversals; set { if (_standardDifferentialPressureReversals == value) return; _standardDifferentialPressureReversals = value; OnPropertyChanged(nameof(StandardDifferentialPressureReversals)); } }
        /// <summary>
        /// LimitDifferentialPressureReversals starts at 84. Like the other limits, it can be set
        /// below its standard without any error from this class.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public float LimitDifferentialPressureReversals { get => _limitDifferentialPressureReversals; set { if (_limitDifferentialPressureReversals == value) return; _limitDifferentialPressureReversals = value; OnPropertyChanged(nameof(LimitDifferentialPressureReversals)); } }
        /// <summary>
        /// This is the only triple whose standard does not start at 0: standard 20, limit 50,
        /// enabled.
        /// </summary>
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public bool EnableSaturedTime { get => _enableSaturedTime; set { if (_enableSaturedTime == value) return; _enableSaturedTime = value; OnPropertyChanged(nameof(EnableSaturedTime)); } }
        /// <summary>
        /// StandardSaturedTime starts at 20 and LimitSaturedTime at 50, so a fresh instance has a
        /// gap of 30 between them. Every other standard and limit pair starts with a gap equal to
        /// its limit, because those standards start at 0.
        /// </summary>
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public float StandardSaturedTime { get => _standardSaturedTime; set { if (_standardSaturedTime == value) return; _standardSaturedTime = value; OnPropertyChanged(nameof(StandardSaturedTime)); } }
        /// <summary>
        /// LimitSaturedTime can be set equal to or below StandardSaturedTime, for example 20 or 10,
        /// and the setter stores it without reading the standard.
        /// </summary>
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public float LimitSaturedTime { get => _limitSaturedTime; set { if (_limitSaturedTime == value) return; _limitSaturedTime = value; OnPropertyChanged(nameof(LimitSaturedTime)); } }

        /// <summary>
        /// This pair uses the Enabled prefix rather than Enable, and its values are double rather
        /// than float. Member names and types are part of the contract, so renaming them or
        /// narrowing them to float changes the payload.
        /// </summary>
        [DataMember, Display(Name = "AbsDifTravelPositionSetpoint", ResourceType = typeof(Strings))]
        public bool EnabledAbsDifTravelPositionSetpoint { get => _enabledAbsDifTravelPositionSetpoint; set { if (_enabledAbsDifTravelPositionSetpoint == value) return; _enabledAbsDifTravelPositionSetpoint = value; OnPropertyChanged(nameof(EnabledAbsDifTravelPositionSetpoint)); } }
        /// <summary>
        /// Starts at 25, with the matching standard at 0.
        /// </summary>
        [DataMember]
        public double LimitAbsDifTravelPositionSetpoint { get => _limitAbsDifTravelPositionSetpoint; set { if (_limitAbsDifTravelPositionSetpoint == value) return; _limitAbsDifTravelPositionSetpoint = value; OnPropertyChanged(nameof(LimitAbsDifTravelPositionSetpoint)); } }
        /// <summary>
        /// StandardAbsDifTravelPositionSetpoint is a double, so a float argument widens exactly:
        /// 0.1f becomes 0.100000001490116..., which does not equal 0.1. Assigning 0.1f and then 0.1
        /// therefore notifies both times. It starts at 0.
        /// </summary>
        [DataMember]
        public double StandardAbsDifTravelPositionSetpoint { get => _standardAbsDifTravelPositionSetpoint; set { if (_standardAbsDifTravelPositionSetpoint == value) return; _standardAbsDifTravelPositionSetpoint = value; OnPropertyChanged(nameof(StandardAbsDifTravelPositionSetpoint)); } }
        /// <summary>
        /// Starts enabled, with limit 25 and standard 0.
        /// </summary>
        [DataMember, Display(Name = "AbsDifReversalsPositionSetpoint", ResourceType = typeof(Strings))]
        public bool EnabledAbsDifReversalsPositionSetpoint { get => _enabledAbsDifReversalsPositionSetpoint; set { if (_enabledAbsDifReversalsPositionSetpoint == value) return; _enabledAbsDifReversalsPositionSetpoint = value; OnPropertyChanged(nameof(EnabledAbsDifReversalsPositionSetpoint)); } }
        /// <summary>
        /// LimitAbsDifReversalsPositionSetpoint starts at 25. Unlike its enable flag, it has no
        /// Display attribute, so it has no caption key of its own.
        /// </summary>
        [DataMember]
        public double LimitAbsDifReversalsPositionSetpoint { get => _limitAbsDifReversalsPositionSetpoint; set { if (_limitAbsDifReversalsPositionSetpoint == value) return; _limitAbsDifReversalsPositionSetpoint = value; OnPropertyChanged(nameof(LimitAbsDifReversalsPositionSetpoint)); } }
        /// <summary>
        /// StandardAbsDifReversalsPositionSetpoint starts at 0. Double == is exact here too, so NaN
        /// assigned over a stored NaN notifies every time.
        /// </summary>
        [DataMember]
        public double StandardAbsDifReversalsPositionSetpoint { get => _standardAbsDifReversalsPositionSetpoint; set { if (_standardAbsDifReversalsPositionSetpoint == value) return; _standardAbsDifReversalsPositionSetpoint = value; OnPropertyChanged(nameof(StandardAbsDifReversalsPositionSetpoint)); } }

        /// <summary>
        /// The first status word. The source id and the name are separate members that share one
        /// label, and the setters do not keep them consistent.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa1", ResourceType = typeof(Strings))]
        public int? StatusHexaID { get => _statusHexaID; set { if (StatusHexaID == value) return; _statusHexaID = value; OnPropertyChanged(nameof(StatusHexaID)); } }
        /// <summary>
        /// StatusHexaName has no Required or MaxLength attribute, unlike Name and Description.
        /// Null, empty and long values all pass the checks declared in this class.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa1", ResourceType = typeof(Strings))]
        public string StatusHexaName { get => _statusHexaName; set { if (string.Equals(_statusHexaName, value, StringComparison.Ordinal)) return; _statusHexaName = value; OnPropertyChanged(nameof(StatusHexaName)); } }

        /// <summary>
        /// EnableStatus0 through EnableStatus39 line up by index with CodStatus0 through
        /// CodStatus39 and with EnableStatus0ToRisk through EnableStatus39ToRisk. Any added or
        /// removed position must be added to or removed from all three sets together, or the
        /// indexes fall out of step. All start disabled.
        /// </summary>
        [DataMember]
        public bool EnableStatus0 { get => _enableStatus0; set { if (_enableStatus0 == value) return; _enableStatus0 = value; OnPropertyChanged(nameof(EnableStatus0)); } }
        /// <summary>
        /// EnableStatus1 has no Display attribute, and neither does any per-position member of
        /// either status word. Only StatusHexaID, StatusHexaName and their second-word counterparts
        /// carry the StatusHexa captions.
        /// </summary>
        [DataMember]
        public bool EnableStatus1 { get => _enableStatus1; set { if (_enableStatus1 == value) return; _enableStatus1 = value; OnPropertyChanged(nameof(EnableStatus1)); } }
        /// <summary>
        /// EnableStatus2 is position 2 of the first word, not part of the second word's
        /// EnableStatus2_N set. The names differ only by the _N suffix.
        /// </summary>
        [DataMember]
        public bool EnableStatus2 { get => _enableStatus2; set { if (_enableStatus2 == value) return; _enableStatus2 = value; OnPropertyChanged(nameof(EnableStatus2)); } }
        [DataMember]
        public bool EnableStatus3 { get => _enableStatus3; set { if (_enableStatus3 == value) return; _enableStatus3 = value; OnPropertyChanged(nameof(EnableStatus3)); } }
        [DataMember]
        public bool EnableStatus4 { get => _enableStatus4; set { if (_enableStatus4 == value) return; _enableStatus4 = value; OnPropertyChanged(nameof(EnableStatus4)); } }
        [DataMember]
        public bool EnableStatus5 { get => _enableStatus5; set { if (_enableStatus5 == value) return; _enableStatus5 = value; OnPropertyChanged(nameof(EnableStatus5)); } }
        /// <summary>
        /// EnableStatus6's setter stores only this bool. Turning it off clears neither CodStatus6
        /// nor EnableStatus6ToRisk.
        /// </summary>
        [DataMember]
        public bool EnableStatus6 { get => _enableStatus6; set { if (_enableStatus6 == value) return; _enableStatus6 = value; OnPropertyChanged(nameof(EnableStatus6)); } }
        [DataMember]
        public bool EnableStatus7 { get => _enableStatus7; set { if (_enableStatus7 == value) return; _enableStatus7 = value; OnPropertyChanged(nameof(EnableStatus7)); } }
        [DataMember]
        public bool EnableStatus8 { get => _enableStatus8; set { if (_enableStatus8 == value) return; _enableStatus8 = value; OnPropertyChanged(nameof(EnableStatus8)); } }
        [DataMember]
        public bool EnableStatus9 { get => _enableStatus9; set { if (_enableStatus9 == value) return; _enableStatus9 = value; OnPropertyChanged(nameof(EnableStatus9)); } }
        /// <summary>
        /// Members sort ordinally by name on the wire, so EnableStatus10 comes before
        /// EnableStatus2, because the first characters that differ are '1' and '2'. Index order in
        /// the payload is therefore not numeric.
        /// </summary>
        [DataMember]
        public bool EnableStatus10 { get => _enableStatus10; set { if (_enableStatus10 == value) return; _enableStatus10 = value; OnPropertyChanged(nameof(EnableStatus10)); } }
        [DataMember]
        public bool EnableStatus11 { get => _enableStatus11; set { if (_enableStatus11 == value) return; _enableStatus11 = value; OnPropertyChanged(nameof(EnableStatus11)); } }
        [DataMember]
        public bool EnableStatus12 { get => _enableStatus12; set { if (_enableStatus12 == value) return; _enableStatus12 = value; OnPropertyChanged(nameof(EnableStatus12)); } }
        [DataMember]
        public bool EnableStatus13 { get => _enableStatus13; set { if (_enableStatus13 == value) return; _enableStatus13 = value; OnPropertyChanged(nameof(EnableStatus13)); } }
        [DataMember]
        public bool EnableStatus14 { get => _enableStatus14; set { if (_enableStatus14 == value) return; _enableStatus14 = value; OnPropertyChanged(nameof(EnableStatus14)); } }
        [DataMember]
        public bool EnableStatus15 { get => _enableStatus15; set { if (_enableStatus15 == value) return; _enableStatus15 = value; OnPropertyChanged(nameof(EnableStatus15)); } }
        [DataMember]
        public bool EnableStatus16 { get => _enableStatus16; set { if (_enableStatus16 == value) return; _enableStatus16 = value; OnPropertyChanged(nameof(EnableStatus16)); } }
        [DataMember]
        public bool EnableStatus17 { get => _enableStatus17; set { if (_enableStatus17 == value) return; _enableStatus17 = value; OnPropertyChanged(nameof(EnableStatus17)); } }
        [DataMember]
        public bool EnableStatus18 { get => _enableStatus18; set { if (_enableStatus18 == value) return; _enableStatus18 = value; OnPropertyChanged(nameof(EnableStatus18)); } }
        [DataMember]
        public bool EnableStatus19 { get => _enableStatus19; set { if (_enableStatus19 == value) return; _enableStatus19 = value; OnPropertyChanged(nameof(EnableStatus19)); } }
        /// <summary>
        /// EnableStatus20 is position 20 of the first word, while EnableStatus2_0 is position 0 of
        /// the second. Ordinally '0' precedes '_', so EnableStatus20 sorts first.
        /// </summary>
        [DataMember]
        public bool EnableStatus20 { get => _enableStatus20; set { if (_enableStatus20 == value) return; _enableStatus20 = value; OnPropertyChanged(nameof(EnableStatus20)); } }
        [DataMember]
        public bool EnableStatus21 { get => _enableStatus21; set { if (_enableStatus21 == value) return; _enableStatus21 = value; OnPropertyChanged(nameof(EnableStatus21)); } }
        [DataMember]
        public bool EnableStatus22 { get => _enableStatus22; set { if (_enableStatus22 == value) return; _enableStatus22 = value; OnPropertyChanged(nameof(EnableStatus22)); } }
        [DataMember]
        public bool EnableStatus23 { get => _enableStatus23; set { if (_enableStatus23 == value) return; _enableStatus23 = value; OnPropertyChanged(nameof(EnableStatus23)); } }
        [DataMember]
        public bool EnableStatus24 { get => _enableStatus24; set { if (_enableStatus24 == value) return; _enableStatus24 = value; OnPropertyChanged(nameof(EnableStatus24)); } }
        [DataMember]
        public bool EnableStatus25 { get => _enableStatus25; set { if (_enableStatus25 == value) return; _enableStatus25 = value; OnPropertyChanged(nameof(EnableStatus25)); } }
        [DataMember]
        public bool EnableStatus26 { get => _enableStatus26; set { if (_enableStatus26 == value) return; _enableStatus26 = value; OnPropertyChanged(nameof(EnableStatus26)); } }
        [DataMember]
        public bool EnableStatus27 { get => _enableStatus27; set { if (_enableStatus27 == value) return; _enableStatus27 = value; OnPropertyChanged(nameof(EnableStatus27)); } }
        [DataMember]
        public bool EnableStatus28 { get => _enableStatus28; set { if (_enableStatus28 == value) return; _enableStatus28 = value; OnPropertyChanged(nameof(EnableStatus28)); } }
        [DataMember]
        public bool EnableStatus29 { get => _enableStatus29; set { if (_enableStatus29 == value) return; _enableStatus29 = value; OnPropertyChanged(nameof(EnableStatus29)); } }
        [DataMember]
        public bool EnableStatus30 { get => _enableStatus30; set { if (_enableStatus30 == value) return; _enableStatus30 = value; OnPropertyChanged(nameof(EnableStatus30)); } }
        [DataMember]
        public bool EnableStatus31 { get => _enableStatus31; set { if (_enableStatus31 == value) return; _enableStatus31 = value; OnPropertyChanged(nameof(EnableStatus31)); } }
        [DataMember]
        public bool EnableStatus32 { get => _enableStatus32; set { if (_enableStatus32 == value) return; _enableStatus32 = value; OnPropertyChanged(nameof(EnableStatus32)); } }
        [DataMember]
        public bool EnableStatus33 { get => _enableStatus33; set { if (_enableStatus33 == value) return; _enableStatus33 = value; OnPropertyChanged(nameof(EnableStatus33)); } }
        [DataMember]
        public bool EnableStatus34 { get => _enableStatus34; set { if (_enableStatus34 == value) return; _enableStatus34 = value; OnPropertyChanged(nameof(EnableStatus34)); } }
        [DataMember]
        public bool EnableStatus35 { get => _enableStatus35; set { if (_enableStatus35 == value) return; _enableStatus35 = value; OnPropertyChanged(nameof(EnableStatus35)); } }
        [DataMember]
        public bool EnableStatus36 { get => _enableStatus36; set { if (_enableStatus36 == value) return; _enableStatus36 = value; OnPropertyChanged(nameof(EnableStatus36)); } }
        [DataMember]
        public bool EnableStatus37 { get => _enableStatus37; set { if (_enableStatus37 == value) return; _enableStatus37 = value; OnPropertyChanged(nameof(EnableStatus37)); } }
        [DataMember]
        public bool EnableStatus38 { get => _enableStatus38; set { if (_enableStatus38 == value) return; _enableStatus38 = value; OnPropertyChanged(nameof(EnableStatus38)); } }
        /// <summary>
        /// EnableStatus39 is the last first-word position. Its code is CodStatus39 and its risk
        /// switch is EnableStatus39ToRisk.
        /// </summary>
        [DataMember]
        public bool EnableStatus39 { get => _enableStatus39; set { if (_enableStatus39 == value) return; _enableStatus39 = value; OnPropertyChanged(nameof(EnableStatus39)); } }
        /// <summary>
        /// CodStatusN holds the code for position N. Null means no code is assigned, and null
        /// compared with null raises no notification.
        /// </summary>
        [DataMember]
        public int? CodStatus0 { get => _codStatus0; set { if (CodStatus0 == value) return; _codStatus0 = value; OnPropertyChanged(nameof(CodStatus0)); } }
        /// <summary>
        /// CodStatus1 accepts any int, including negatives. Its setter does not read EnableStatus1,
        /// so a code can be kept while the flag is off and cleared while it is on.
        /// </summary>
        [DataMember]
        public int? CodStatus1 { get => _codStatus1; set { if (CodStatus1 == value) return; _codStatus1 = value; OnPropertyChanged(nameof(CodStatus1)); } }
        /// <summary>
        /// CodStatus2 is first-word position 2. The second word's codes are the CodStatus2_N
        /// members, whose names begin with this one's name.
        /// </summary>
        [DataMember]
        public int? CodStatus2 { get => _codStatus2; set { if (CodStatus2 == value) return; _codStatus2 = value; OnPropertyChanged(nameof(CodStatus2)); } }
        [DataMember]
        public int? CodStatus3 { get => _codStatus3; set { if (CodStatus3 == value) return; _codStatus3 = value; OnPropertyChanged(nameof(CodStatus3)); } }
        [DataMember]
        public int? CodStatus4 { get => _codStatus4; set { if (CodStatus4 == value) return; _codStatus4 = value; OnPropertyChanged(nameof(CodStatus4)); } }
        [DataMember]
        public int? CodStatus5 { get => _codStatus5; set { if (CodStatus5 == value) return; _codStatus5 = value; OnPropertyChanged(nameof(CodStatus5)); } }
        [DataMember]
        public int? CodStatus6 { get => _codStatus6; set { if (CodStatus6 == value) return; _codStatus6 = value; OnPropertyChanged(nameof(CodStatus6)); } }
        [DataMember]
        public int? CodStatus7 { get => _codStatus7; set { if (CodStatus7 == value) return; _codStatus7 = value; OnPropertyChanged(nameof(CodStatus7)); } }
        [DataMember]
        public int? CodStatus8 { get => _codStatus8; set { if (CodStatus8 == value) return; _codStatus8 = value; OnPropertyChanged(nameof(CodStatus8)); } }
        [DataMember]
        public int? CodStatus9 { get => _codStatus9; set { if (CodStatus9 == value) return; _codStatus9 = value; OnPropertyChanged(nameof(CodStatus9)); } }
        [DataMember]
        public int? CodStatus10 { get => _codStatus10; set { if (CodStatus10 == value) return; _codStatus10 = value; OnPropertyChanged(nameof(CodStatus10)); } }
        [DataMember]
        public int? CodStatus11 { get => _codStatus11; set { if (CodStatus11 == value) return; _codStatus11 = value; OnPropertyChanged(nameof(CodStatus11)); } }
        [DataMember]
        public int? CodStatus12 { get => _codStatus12; set { if (CodStatus12 == value) return; _codStatus12 = value; OnPropertyChanged(nameof(CodStatus12)); } }
        [DataMember]
        public int? CodStatus13 { get => _codStatus13; set { if (CodStatus13 == value) return; _codStatus13 = value; OnPropertyChanged(nameof(CodStatus13)); } }
        [DataMember]
        public int? CodStatus14 { get => _codStatus14; set { if (CodStatus14 == value) return; _codStatus14 = value; OnPropertyChanged(nameof(CodStatus14)); } }
        [DataMember]
        public int? CodStatus15 { get => _codStatus15; set { if (CodStatus15 == value) return; _codStatus15 = value; OnPropertyChanged(nameof(CodStatus15)); } }
        [DataMember]
        public int? CodStatus16 { get => _codStatus16; set { if (CodStatus16 == value) return; _codStatus16 = value; OnPropertyChanged(nameof(CodStatus16)); } }
        [DataMember]
        public int? CodStatus17 { get => _codStatus17; set { if (CodStatus17 == value) return; _codStatus17 = value; OnPropertyChanged(nameof(CodStatus17)); } }
        [DataMember]
        public int? CodStatus18 { get => _codStatus18; set { if (CodStatus18 == value) return; _codStatus18 = value; OnPropertyChanged(nameof(CodStatus18)); } }
        [DataMember]
        public int? CodStatus19 { get => _codStatus19; set { if (CodStatus19 == value) return; _codStatus19 = value; OnPropertyChanged(nameof(CodStatus19)); } }
        /// <summary>
        /// CodStatus20 is first-word position 20, not CodStatus2_0, which is position 0 of the
        /// second word.
        /// </summary>
        [DataMember]
        public int? CodStatus20 { get => _codStatus20; set { if (CodStatus20 == value) return; _codStatus20 = value; OnPropertyChanged(nameof(CodStatus20)); } }
        [DataMember]
        public int? CodStatus21 { get => _codStatus21; set { if (CodStatus21 == value) return; _codStatus21 = value; OnPropertyChanged(nameof(CodStatus21)); } }
        [DataMember]
        public int? CodStatus22 { get => _codStatus22; set { if (CodStatus22 == value) return; _codStatus22 = value; OnPropertyChanged(nameof(CodStatus22)); } }
        [DataMember]
        public int? CodStatus23 { get => _codStatus23; set { if (CodStatus23 == value) return; _codStatus23 = value; OnPropertyChanged(nameof(CodStatus23)); } }
        [DataMember]
        public int? CodStatus24 { get => _codStatus24; set { if (CodStatus24 == value) return; _codStatus24 = value; OnPropertyChanged(nameof(CodStatus24)); } }
        [DataMember]
        public int? CodStatus25 { get => _codStatus25; set { if (CodStatus25 == value) return; _codStatus25 = value; OnPropertyChanged(nameof(CodStatus25)); } }
        [DataMember]
        public int? CodStatus26 { get => _codStatus26; set { if (CodStatus26 == value) return; _codStatus26 = value; OnPropertyChanged(nameof(CodStatus26)); } }
        [DataMember]
        public int? CodStatus27 { get => _codStatus27; set { if (CodStatus27 == value) return; _codStatus27 = value; OnPropertyChanged(nameof(CodStatus27)); } }
        [DataMember]
        public int? CodStatus28 { get => _codStatus28; set { if (CodStatus28 == value) return; _codStatus28 = value; OnPropertyChanged(nameof(CodStatus28)); } }
        [DataMember]
        public int? CodStatus29 { get => _codStatus29; set { if (CodStatus29 == value) return; _codStatus29 = value; OnPropertyChanged(nameof(CodStatus29)); } }
        [DataMember]
        public int? CodStatus30 { get => _codStatus30; set { if (CodStatus30 == value) return; _codStatus30 = value; OnPropertyChanged(nameof(CodStatus30)); } }
        [DataMember]
        public int? CodStatus31 { get => _codStatus31; set { if (CodStatus31 == value) return; _codStatus31 = value; OnPropertyChanged(nameof(CodStatus31)); } }
        [DataMember]
        public int? CodStatus32 { get => _codStatus32; set { if (CodStatus32 == value) return; _codStatus32 = value; OnPropertyChanged(nameof(CodStatus32)); } }
        [DataMember]
        public int? CodStatus33 { get => _codStatus33; set { if (CodStatus33 == value) return; _codStatus33 = value; OnPropertyChanged(nameof(CodStatus33)); } }
        [DataMember]
        public int? CodStatus34 { get => _codStatus34; set { if (CodStatus34 == value) return; _codStatus34 = value; OnPropertyChanged(nameof(CodStatus34)); } }
        [DataMember]
        public int? CodStatus35 { get => _codStatus35; set { if (CodStatus35 == value) return; _codStatus35 = value; OnPropertyChanged(nameof(CodStatus35)); } }
        [DataMember]
        public int? CodStatus36 { get => _codStatus36; set { if (CodStatus36 == value) return; _codStatus36 = value; OnPropertyChanged(nameof(CodStatus36)); } }
        [DataMember]
        public int? CodStatus37 { get => _codStatus37; set { if (CodStatus37 == value) return; _codStatus37 = value; OnPropertyChanged(nameof(CodStatus37)); } }
        [DataMember]
        public int? CodStatus38 { get => _codStatus38; set { if (CodStatus38 == value) return; _codStatus38 = value; OnPropertyChanged(nameof(CodStatus38)); } }
        /// <summary>
        /// CodStatus39 closes the first word's forty codes. The second word's StatusHexa2ID and
        /// StatusHexa2Name follow.
        /// </summary>
        [DataMember]
        public int? CodStatus39 { get => _codStatus39; set { if (CodStatus39 == value) return; _codStatus39 = value; OnPropertyChanged(nameof(CodStatus39)); } }
        /// <summary>
        /// The second status word mirrors the first: forty enable flags, forty codes and forty risk
        /// flags, each set with a 2_ infix in the member name.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa2", ResourceType = typeof(Strings))]
        public int? StatusHexa2ID { get => _statusHexa2ID; set { if (StatusHexa2ID == value) return; _statusHexa2ID = value; OnPropertyChanged(nameof(StatusHexa2ID)); } }
        /// <summary>
        /// StatusHexa2Name has no length or required check either. Setting it changes neither
        /// StatusHexa2ID nor the first word's StatusHexaName.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa2", ResourceType = typeof(Strings))]
        public string StatusHexa2Name { get => _statusHexa2Name; set { if (string.Equals(_statusHexa2Name, value, StringComparison.Ordinal)) return; _statusHexa2Name = value; OnPropertyChanged(nameof(StatusHexa2Name)); } }

        /// <summary>
        /// EnableStatus2_N pairs by index with CodStatus2_N and with EnableStatus2_NToRisk.
        /// </summary>
        [DataMember]
        public bool EnableStatus2_0 { get => _enableStatus2_0; set { if (_enableStatus2_0 == value) return; _enableStatus2_0 = value; OnPropertyChanged(nameof(EnableStatus2_0)); } }
        /// <summary>
        /// On the wire, EnableStatus2_1 sorts before EnableStatus2_10 through EnableStatus2_19, and
        /// those sort before EnableStatus2_2, because a name that is a prefix of another sorts
        /// first.
        /// </summary>
        [DataMember]
        public bool EnableStatus2_1 { get => _enableStatus2_1; set { if (_enableStatus2_1 == value) return; _enableStatus2_1 = value; OnPropertyChanged(nameof(EnableStatus2_1)); } }
        [DataMember]
        public bool EnableStatus2_2 { get => _enableStatus2_2; set { if (_enableStatus2_2 == value) return; _enableStatus2_2 = value; OnPropertyChanged(nameof(EnableStatus2_2)); } }
        [DataMember]
        public bool EnableStatus2_3 { get => _enableStatus2_3; set { if (_enableStatus2_3 == value) return; _enableStatus2_3 = value; OnPropertyChanged(nameof(EnableStatus2_3)); } }
        [DataMember]
        public bool EnableStatus2_4 { get => _enableStatus2_4; set { if (_enableStatus2_4 == value) return; _enableStatus2_4 = value; OnPropertyChanged(nameof(EnableStatus2_4)); } }
        [DataMember]
        public bool EnableStatus2_5 { get => _enableStatus2_5; set { if (_enableStatus2_5 == value) return; _enableStatus2_5 = value; OnPropertyChanged(nameof(EnableStatus2_5)); } }
        [DataMember]
        public bool EnableStatus2_6 { get => _enableStatus2_6; set { if (_enableStatus2_6 == value) return; _enableStatus2_6 = value; OnPropertyChanged(nameof(EnableStatus2_6)); } }
        [DataMember]
        public bool EnableStatus2_7 { get => _enableStatus2_7; set { if (_enableStatus2_7 == value) return; _enableStatus2_7 = value; OnPropertyChanged(nameof(EnableStatus2_7)); } }
        [DataMember]
        public bool EnableStatus2_8 { get => _enableStatus2_8; set { if (_enableStatus2_8 == value) return; _enableStatus2_8 = value; OnPropertyChanged(nameof(EnableStatus2_8)); } }
        [DataMember]
        public bool EnableStatus2_9 { get => _enableStatus2_9; set { if (_enableStatus2_9 == value) return; _enableStatus2_9 = value; OnPropertyChanged(nameof(EnableStatus2_9)); } }
        [DataMember]
        public bool EnableStatus2_10 { get => _enableStatus2_10; set { if (_enableStatus2_10 == value) return; _enableStatus2_10 = value; OnPropertyChanged(nameof(EnableStatus2_10)); } }
        [DataMember]
        public bool EnableStatus2_11 { get => _enableStatus2_11; set { if (_enableStatus2_11 == value) return; _enableStatus2_11 = value; OnPropertyChanged(nameof(EnableStatus2_11)); } }
        [DataMember]
        public bool EnableStatus2_12 { get => _enableStatus2_12; set { if (_enableStatus2_12 == value) return; _enableStatus2_12 = value; OnPropertyChanged(nameof(EnableStatus2_12)); } }
        [DataMember]
        public bool EnableStatus2_13 { get => _enableStatus2_13; set { if (_enableStatus2_13 == value) return; _enableStatus2_13 = value; OnPropertyChanged(nameof(EnableStatus2_13)); } }
        [DataMember]
        public bool EnableStatus2_14 { get => _enableStatus2_14; set { if (_enableStatus2_14 == value) return; _enableStatus2_14 = value; OnPropertyChanged(nameof(EnableStatus2_14)); } }
        [DataMember]
        public bool EnableStatus2_15 { get => _enableStatus2_15; set { if (_enableStatus2_15 == value) return; _enableStatus2_15 = value; OnPropertyChanged(nameof(EnableStatus2_15)); } }
        [DataMember]
        public bool EnableStatus2_16 { get => _enableStatus2_16; set { if (_enableStatus2_16 == value) return; _enableStatus2_16 = value; OnPropertyChanged(nameof(EnableStatus2_16)); } }
        [DataMember]
        public bool EnableStatus2_17 { get => _enableStatus2_17; set { if (_enableStatus2_17 == value) return; _enableStatus2_17 = value; OnPropertyChanged(nameof(EnableStatus2_17)); } }
        [DataMember]
        public bool EnableStatus2_18 { get => _enableStatus2_18; set { if (_enableStatus2_18 == value) return; _enableStatus2_18 = value; OnPropertyChanged(nameof(EnableStatus2_18)); } }
        [DataMember]
        public bool EnableStatus2_19 { get => _enableStatus2_19; set { if (_enableStatus2_19 == value) return; _enableStatus2_19 = value; OnPropertyChanged(nameof(EnableStatus2_19)); } }
        [DataMember]
        public bool EnableStatus2_20 { get => _enableStatus2_20; set { if (_enableStatus2_20 == value) return; _enableStatus2_20 = value; OnPropertyChanged(nameof(EnableStatus2_20)); } }
        [DataMember]
        public bool EnableStatus2_21 { get => _enableStatus2_21; set { if (_enableStatus2_21 == value) return; _enableStatus2_21 = value; OnPropertyChanged(nameof(EnableStatus2_21)); } }
        [DataMember]
        public bool EnableStatus2_22 { get => _enableStatus2_22; set { if (_enableStatus2_22 == value) return; _enableStatus2_22 = value; OnPropertyChanged(nameof(EnableStatus2_22)); } }
        [DataMember]
        public bool EnableStatus2_23 { get => _enableStatus2_23; set { if (_enableStatus2_23 == value) return; _enableStatus2_23 = value; OnPropertyChanged(nameof(EnableStatus2_23)); } }
        [DataMember]
        public bool EnableStatus2_24 { get => _enableStatus2_24; set { if (_enableStatus2_24 == value) return; _enableStatus2_24 = value; OnPropertyChanged(nameof(EnableStatus2_24)); } }
        [DataMember]
        public bool EnableStatus2_25 { get => _enableStatus2_25; set { if (_enableStatus2_25 == value) return; _enableStatus2_25 = value; OnPropertyChanged(nameof(EnableStatus2_25)); } }
        [DataMember]
        public bool EnableStatus2_26 { get => _enableStatus2_26; set { if (_enableStatus2_26 == value) return; _enableStatus2_26 = value; OnPropertyChanged(nameof(EnableStatus2_26)); } }
        [DataMember]
        public bool EnableStatus2_27 { get => _enableStatus2_27; set { if (_enableStatus2_27 == value) return; _enableStatus2_27 = value; OnPropertyChanged(nameof(EnableStatus2_27)); } }
        [DataMember]
        public bool EnableStatus2_28 { get => _enableStatus2_28; set { if (_enableStatus2_28 == value) return; _enableStatus2_28 = value; OnPropertyChanged(nameof(EnableStatus2_28)); } }
        [DataMember]
        public bool EnableStatus2_29 { get => _enableStatus2_29; set { if (_enableStatus2_29 == value) return; _enableStatus2_29 = value; OnPropertyChanged(nameof(EnableStatus2_29)); } }
        [DataMember]
        public bool EnableStatus2_30 { get => _enableStatus2_30; set { if (_enableStatus2_30 == value) return; _enableStatus2_30 = value; OnPropertyChanged(nameof(EnableStatus2_30)); } }
        [DataMember]
        public bool EnableStatus2_31 { get => _enableStatus2_31; set { if (_enableStatus2_31 == value) return; _enableStatus2_31 = value; OnPropertyChanged(nameof(EnableStatus2_31)); } }
        [DataMember]
        public bool EnableStatus2_32 { get => _enableStatus2_32; set { if (_enableStatus2_32 == value) return; _enableStatus2_32 = value; OnPropertyChanged(nameof(EnableStatus2_32)); } }
        [DataMember]
        public bool EnableStatus2_33 { get => _enableStatus2_33; set { if (_enableStatus2_33 == value) return; _enableStatus2_33 = value; OnPropertyChanged(nameof(EnableStatus2_33)); } }
        [DataMember]
        public bool EnableStatus2_34 { get => _enableStatus2_34; set { if (_enableStatus2_34 == value) return; _enableStatus2_34 = value; OnPropertyChanged(nameof(EnableStatus2_34)); } }
        [DataMember]
        public bool EnableStatus2_35 { get => _enableStatus2_35; set { if (_enableStatus2_35 == value) return; _enableStatus2_35 = value; OnPropertyChanged(nameof(EnableStatus2_35)); } }
        [DataMember]
        public bool EnableStatus2_36 { get => _enableStatus2_36; set { if (_enableStatus2_36 == value) return; _enableStatus2_36 = value; OnPropertyChanged(nameof(EnableStatus2_36)); } }
        [DataMember]
        public bool EnableStatus2_37 { get => _enableStatus2_37; set { if (_enableStatus2_37 == value) return; _enableStatus2_37 = value; OnPropertyChanged(nameof(EnableStatus2_37)); } }
        [DataMember]
        public bool EnableStatus2_38 { get => _enableStatus2_38; set { if (_enableStatus2_38 == value) return; _enableStatus2_38 = value; OnPropertyChanged(nameof(EnableStatus2_38)); } }
        /// <summary>
        /// EnableStatus2_39 is the last second-word position. Its code is CodStatus2_39 and its
        /// risk switch is EnableStatus2_39ToRisk.
        /// </summary>
        [DataMember]
        public bool EnableStatus2_39 { get => _enableStatus2_39; set { if (_enableStatus2_39 == value) return; _enableStatus2_39 = value; OnPropertyChanged(nameof(EnableStatus2_39)); } }
        /// <summary>
        /// Same null rules as CodStatus0 through CodStatus39.
        /// </summary>
        [DataMember]
        public int? CodStatus2_0 { get => _codStatus2_0; set { if (CodStatus2_0 == value) return; _codStatus2_0 = value; OnPropertyChanged(nameof(CodStatus2_0)); } }
        /// <summary>
        /// CodStatus2_1 is independent of CodStatus1. Equal codes in both words are allowed, and
        /// setting one leaves the other untouched.
        /// </summary>
        [DataMember]
        public int? CodStatus2_1 { get => _codStatus2_1; set { if (CodStatus2_1 == value) return; _codStatus2_1 = value; OnPropertyChanged(nameof(CodStatus2_1)); } }
        [DataMember]
        public int? CodStatus2_2 { get => _codStatus2_2; set { if (CodStatus2_2 == value) return; _codStatus2_2 = value; OnPropertyChanged(nameof(CodStatus2_2)); } }
        [DataMember]
        public int? CodStatus2_3 { get => _codStatus2_3; set { if (CodStatus2_3 == value) return; _codStatus2_3 = value; OnPropertyChanged(nameof(CodStatus2_3)); } }
        [DataMember]
        public int? CodStatus2_4 { get => _codStatus2_4; set { if (CodStatus2_4 == value) return; _codStatus2_4 = value; OnPropertyChanged(nameof(CodStatus2_4)); } }
        [DataMember]
        public int? CodStatus2_5 { get => _codStatus2_5; set { if (CodStatus2_5 == value) return; _codStatus2_5 = value; OnPropertyChanged(nameof(CodStatus2_5)); } }
        [DataMember]
        public int? CodStatus2_6 { get => _codStatus2_6; set { if (CodStatus2_6 == value) return; _codStatus2_6 = value; OnPropertyChanged(nameof(CodStatus2_6)); } }
        [DataMember]
        public int? CodStatus2_7 { get => _codStatus2_7; set { if (CodStatus2_7 == value) return; _codStatus2_7 = value; OnPropertyChanged(nameof(CodStatus2_7)); } }
        [DataMember]
        public int? CodStatus2_8 { get => _codStatus2_8; set { if (CodStatus2_8 == value) return; _codStatus2_8 = value; OnPropertyChanged(nameof(CodStatus2_8)); } }
        [DataMember]
        public int? CodStatus2_9 { get => _codStatus2_9; set { if (CodStatus2_9 == value) return; _codStatus2_9 = value; OnPropertyChanged(nameof(CodStatus2_9)); } }
        [DataMember]
        public int? CodStatus2_10 { get => _codStatus2_10; set { if (CodStatus2_10 == value) return; _codStatus2_10 = value; OnPropertyChanged(nameof(CodStatus2_10)); } }
        [DataMember]
        public int? CodStatus2_11 { get => _codStatus2_11; set { if (CodStatus2_11 == value) return; _codStatus2_11 = value; OnPropertyChanged(nameof(CodStatus2_11)); } }
        [DataMember]
        public int? CodStatus2_12 { get => _codStatus2_12; set { if (CodStatus2_12 == value) return; _codStatus2_12 = value; OnPropertyChanged(nameof(CodStatus2_12)); } }
        [DataMember]
        public int? CodStatus2_13 { get => _codStatus2_13; set { if (CodStatus2_13 == value) return; _codStatus2_13 = value; OnPropertyChanged(nameof(CodStatus2_13)); } }
        [DataMember]
        public int? CodStatus2_14 { get => _codStatus2_14; set { if (CodStatus2_14 == value) return; _codStatus2_14 = value; OnPropertyChanged(nameof(CodStatus2_14)); } }
        [DataMember]
        public int? CodStatus2_15 { get => _codStatus2_15; set { if (CodStatus2_15 == value) return; _codStatus2_15 = value; OnPropertyChanged(nameof(CodStatus2_15)); } }
        [DataMember]
        public int? CodStatus2_16 { get => _codStatus2_16; set { if (CodStatus2_16 == value) return; _codStatus2_16 = value; OnPropertyChanged(nameof(CodStatus2_16)); } }
        [DataMember]
        public int? CodStatus2_17 { get => _codStatus2_17; set { if (CodStatus2_17 == value) return; _codStatus2_17 = value; OnPropertyChanged(nameof(CodStatus2_17)); } }
        [DataMember]
        public int? CodStatus2_18 { get => _codStatus2_18; set { if (CodStatus2_18 == value) return; _codStatus2_18 = value; OnPropertyChanged(nameof(CodStatus2_18)); } }
        [DataMember]
        public int? CodStatus2_19 { get => _codStatus2_19; set { if (CodStatus2_19 == value) return; _codStatus2_19 = value; OnPropertyChanged(nameof(CodStatus2_19)); } }
        [DataMember]
        public int? CodStatus2_20 { get => _codStatus2_20; set { if (CodStatus2_20 == value) return; _codStatus2_20 = value; OnPropertyChanged(nameof(CodStatus2_20)); } }
        [DataMember]
        public int? CodStatus2_21 { get => _codStatus2_21; set { if (CodStatus2_21 == value) return; _codStatus2_21 = value; OnPropertyChanged(nameof(CodStatus2_21)); } }
        [DataMember]
        public int? CodStatus2_22 { get => _codStatus2_22; set { if (CodStatus2_22 == value) return; _codStatus2_22 = value; OnPropertyChanged(nameof(CodStatus2_22)); } }
        [DataMember]
        public int? CodStatus2_23 { get => _codStatus2_23; set { if (CodStatus2_23 == value) return; _codStatus2_23 = value; OnPropertyChanged(nameof(CodStatus2_23)); } }
        [DataMember]
        public int? CodStatus2_24 { get => _codStatus2_24; set { if (CodStatus2_24 == value) return; _codStatus2_24 = value; OnPropertyChanged(nameof(CodStatus2_24)); } }
        [DataMember]
        public int? CodStatus2_25 { get => _codStatus2_25; set { if (CodStatus2_25 == value) return; _codStatus2_25 = value; OnPropertyChanged(nameof(CodStatus2_25)); } }
        [DataMember]
        public int? CodStatus2_26 { get => _codStatus2_26; set { if (CodStatus2_26 == value) return; _codStatus2_26 = value; OnPropertyChanged(nameof(CodStatus2_26)); } }
        [DataMember]
        public int? CodStatus2_27 { get => _codStatus2_27; set { if (CodStatus2_27 == value) return; _codStatus2_27 = value; OnPropertyChanged(nameof(CodStatus2_27)); } }
        [DataMember]
        public int? CodStatus2_28 { get => _codStatus2_28; set { if (CodStatus2_28 == value) return; _codStatus2_28 = value; OnPropertyChanged(nameof(CodStatus2_28)); } }
        [DataMember]
        public int? CodStatus2_29 { get => _codStatus2_29; set { if (CodStatus2_29 == value) return; _codStatus2_29 = value; OnPropertyChanged(nameof(CodStatus2_29)); } }
        [DataMember]
        public int? CodStatus2_30 { get => _codStatus2_30; set { if (CodStatus2_30 == value) return; _codStatus2_30 = value; OnPropertyChanged(nameof(CodStatus2_30)); } }
        [DataMember]
        public int? CodStatus2_31 { get => _codStatus2_31; set { if (CodStatus2_31 == value) return; _codStatus2_31 = value; OnPropertyChanged(nameof(CodStatus2_31)); } }
        [DataMember]
        public int? CodStatus2_32 { get => _codStatus2_32; set { if (CodStatus2_32 == value) return; _codStatus2_32 = value; OnPropertyChanged(nameof(CodStatus2_32)); } }
        [DataMember]
        public int? CodStatus2_33 { get => _codStatus2_33; set { if (CodStatus2_33 == value) return; _codStatus2_33 = value; OnPropertyChanged(nameof(CodStatus2_33)); } }
        [DataMember]
        public int? CodStatus2_34 { get => _codStatus2_34; set { if (CodStatus2_34 == value) return; _codStatus2_34 = value; OnPropertyChanged(nameof(CodStatus2_34)); } }
        [DataMember]
        public int? CodStatus2_35 { get => _codStatus2_35; set { if (CodStatus2_35 == value) return; _codStatus2_35 = value; OnPropertyChanged(nameof(CodStatus2_35)); } }
        [DataMember]
        public int? CodStatus2_36 { get => _codStatus2_36; set { if (CodStatus2_36 == value) return; _codStatus2_36 = value; OnPropertyChanged(nameof(CodStatus2_36)); } }
        [DataMember]
        public int? CodStatus2_37 { get => _codStatus2_37; set { if (CodStatus2_37 == value) return; _codStatus2_37 = value; OnPropertyChanged(nameof(CodStatus2_37)); } }
        [DataMember]
        public int? CodStatus2_38 { get => _codStatus2_38; set { if (CodStatus2_38 == value) return; _codStatus2_38 = value; OnPropertyChanged(nameof(CodStatus2_38)); } }
        /// <summary>
        /// CodStatus2_39 closes the second word's codes. The ten position slots for each word
        /// follow.
        /// </summary>
        [DataMember]
        public int? CodStatus2_39 { get => _codStatus2_39; set { if (CodStatus2_39 == value) return; _codStatus2_39 = value; OnPropertyChanged(nameof(CodStatus2_39)); } }

        /// <summary>
        /// Ten nullable positions for the first status word; StatusStringHexaPos2_0 through
        /// StatusStringHexaPos2_9 are the equivalent for the second. Nothing here checks their
        /// values.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos0 { get => _statusStringHexaPos0; set { if (StatusStringHexaPos0 == value) return; _statusStringHexaPos0 = value; OnPropertyChanged(nameof(StatusStringHexaPos0)); } }
        [DataMember]
        public int? StatusStringHexaPos1 { get => _statusStringHexaPos1; set { if (StatusStringHexaPos1 == value) return; _statusStringHexaPos1 = value; OnPropertyChanged(nameof(StatusStringHexaPos1)); } }
        /// <summary>
        /// StatusStringHexaPos2 is slot 2 of the first word, not part of the second word's
        /// StatusStringHexaPos2_N set.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos2 { get => _statusStringHexaPos2; set { if (StatusStringHexaPos2 == value) return; _statusStringHexaPos2 = value; OnPropertyChanged(nameof(StatusStringHexaPos2)); } }
        [DataMember]
        public int? StatusStringHexaPos3 { get => _statusStringHexaPos3; set { if (StatusStringHexaPos3 == value) return; _statusStringHexaPos3 = value; OnPropertyChanged(nameof(StatusStringHexaPos3)); } }
        [DataMember]
        public int? StatusStringHexaPos4 { get => _statusStringHexaPos4; set { if (StatusStringHexaPos4 == value) return; _statusStringHexaPos4 = value; OnPropertyChanged(nameof(StatusStringHexaPos4)); } }
        [DataMember]
        public int? StatusStringHexaPos5 { get => _statusStringHexaPos5; set { if (StatusStringHexaPos5 == value) return; _statusStringHexaPos5 = value; OnPropertyChanged(nameof(StatusStringHexaPos5)); } }
        [DataMember]
        public int? StatusStringHexaPos6 { get => _statusStringHexaPos6; set { if (StatusStringHexaPos6 == value) return; _statusStringHexaPos6 = value; OnPropertyChanged(nameof(StatusStringHexaPos6)); } }
        [DataMember]
        public int? StatusStringHexaPos7 { get => _statusStringHexaPos7; set { if (StatusStringHexaPos7 == value) return; _statusStringHexaPos7 = value; OnPropertyChanged(nameof(StatusStringHexaPos7)); } }
        [DataMember]
        public int? StatusStringHexaPos8 { get => _statusStringHexaPos8; set { if (StatusStringHexaPos8 == value) return; _statusStringHexaPos8 = value; OnPropertyChanged(nameof(StatusStringHexaPos8)); } }
        /// <summary>
        /// StatusStringHexaPos9 is the last of ten slots for the first word, while the word has
        /// forty enable and code positions. Nothing in this class maps slot numbers to positions.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos9 { get => _statusStringHexaPos9; set { if (StatusStringHexaPos9 == value) return; _statusStringHexaPos9 = value; OnPropertyChanged(nameof(StatusStringHexaPos9)); } }
        /// <summary>
        /// Positions for the second status word; this set is independent of the first word's
        /// positions.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos2_0 { get => _statusStringHexaPos2_0; set { if (StatusStringHexaPos2_0 == value) return; _statusStringHexaPos2_0 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_0)); } }
        [DataMember]
        public int? StatusStringHexaPos2_1 { get => _statusStringHexaPos2_1; set { if (StatusStringHexaPos2_1 == value) return; _statusStringHexaPos2_1 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_1)); } }
        [DataMember]
        public int? StatusStringHexaPos2_2 { get => _statusStringHexaPos2_2; set { if (StatusStringHexaPos2_2 == value) return; _statusStringHexaPos2_2 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_2)); } }
        [DataMember]
        public int? StatusStringHexaPos2_3 { get => _statusStringHexaPos2_3; set { if (StatusStringHexaPos2_3 == value) return; _statusStringHexaPos2_3 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_3)); } }
        [DataMember]
        public int? StatusStringHexaPos2_4 { get => _statusStringHexaPos2_4; set { if (StatusStringHexaPos2_4 == value) return; _statusStringHexaPos2_4 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_4)); } }
        [DataMember]
        public int? StatusStringHexaPos2_5 { get => _statusStringHexaPos2_5; set { if (StatusStringHexaPos2_5 == value) return; _statusStringHexaPos2_5 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_5)); } }
        [DataMember]
        public int? StatusStringHexaPos2_6 { get => _statusStringHexaPos2_6; set { if (StatusStringHexaPos2_6 == value) return; _statusStringHexaPos2_6 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_6)); } }
        [DataMember]
        public int? StatusStringHexaPos2_7 { get => _statusStringHexaPos2_7; set { if (StatusStringHexaPos2_7 == value) return; _statusStringHexaPos2_7 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_7)); } }
        [DataMember]
        public int? StatusStringHexaPos2_8 { get => _statusStringHexaPos2_8; set { if (StatusStringHexaPos2_8 == value) return; _statusStringHexaPos2_8 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_8)); } }
        /// <summary>
        /// StatusStringHexaPos2_9 closes the second word's ten slots. Like the other slots, it
        /// starts null and accepts any int.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos2_9 { get => _statusStringHexaPos2_9; set { if (StatusStringHexaPos2_9 == value) return; _statusStringHexaPos2_9 = value; OnPropertyChanged(nameof(StatusStringHexaPos2_9)); } }

        /// <summary>
        /// ContinuousMonitoring starts false and has no Display attribute. No setter here reads it,
        /// so changing it raises only its own notification.
        /// </summary>
        [DataMember]
        public bool ContinuousMonitoring { get => _continuousMonitoring; set { if (_continuousMonitoring == value) return; _continuousMonitoring = value; OnPropertyChanged(nameof(ContinuousMonitoring)); } }

        /// <summary>
        /// Change detection relies on object.Equals, so whether replacing the rating with an
        /// equal-looking instance notifies depends on RatingDTO's own equality. Changes made inside
        /// the same instance never notify through this member.
        /// </summary>
        [DataMember, Display(Name = "Rating", ResourceType = typeof(Strings))]
        public RatingDTO Rating { get => _rating; set { if (object.Equals(_rating, value)) return;_rating = value; OnPropertyChanged(nameof(Rating)); } }

        /// <summary>
        /// The ToRisk flags below choose which KPIs feed the risk rating, separately from the KPI
        /// enable flags above. All of them start off.
        /// </summary>
        [DataMember]
        public bool EnableAverageErrorToRisk { get => _enableAverageErrorToRisk; set { if (_enableAverageErrorToRisk == value) return; _enableAverageErrorToRisk = value; OnPropertyChanged(nameof(EnableAverageErrorToRisk)); } }
        /// <summary>
        /// EnableIAEToRisk does not read EnableIAE. On a fresh instance EnableIAE is true and this
        /// flag is false, and either can be changed without the other.
        /// </summary>
        [DataMember]
        public bool EnableIAEToRisk { get => _enableIAEToRisk; set { if (_enableIAEToRisk == value) return; _enableIAEToRisk = value; OnPropertyChanged(nameof(EnableIAEToRisk)); } }
        /// <summary>
        /// EnableSetpointCrossingsToRisk starts false while EnableSetpointCrossings starts true.
        /// Turning this flag on while the KPI flag is off is stored without complaint.
        /// </summary>
        [DataMember]
        public bool EnableSetpointCrossingsToRisk { get => _enableSetpointCrossingsToRisk; set { if (_enableSetpointCrossingsToRisk == value) return; _enableSetpointCrossingsToRisk = value; OnPropertyChanged(nameof(EnableSetpointCrossingsToRisk)); } }
        /// <summary>
        /// EnableLoadFactorToRisk has no Display attribute, unlike EnableLoadFactor, so the two do
        /// not share a caption key.
        /// </summary>
        [DataMember]
        public bool EnableLoadFactorToRisk { get => _enableLoadFactorToRisk; set { if (_enableLoadFactorToRisk == value) return; _enableLoadFactorToRisk = value; OnPropertyChanged(nameof(EnableLoadFactorToRisk)); } }
        /// <summary>
        /// EnablePositionTravelToRisk pairs with EnablePositionTravel by name only; neither setter
        /// refers to the other.
        /// </summary>
        [DataMember]
        public bool EnablePositionTravelToRisk { get => _enablePositionTravelToRisk; set { if (_enablePositionTravelToRisk == value) return; _enablePositionTravelToRisk = value; OnPropertyChanged(nameof(EnablePositionTravelToRisk)); } }
        /// <summary>
        /// EnablePositionReversalsToRisk has no initializer, so a new instance starts with it
        /// false.
        /// </summary>
        [DataMember]
        public bool EnablePositionReversalsToRisk { get => _enablePositionReversalsToRisk; set { if (_enablePositionReversalsToRisk == value) return; _enablePositionReversalsToRisk = value; OnPropertyChanged(nameof(EnablePositionReversalsToRisk)); } }
        /// <summary>
        /// EnableSetpointTravelToRisk is set independently of SetPointID, and a null setpoint id
        /// does not clear it.
        /// </summary>
        [DataMember]
        public bool EnableSetpointTravelToRisk { get => _enableSetpointTravelToRisk; set { if (_enableSetpointTravelToRisk == value) return; _enableSetpointTravelToRisk = value; OnPropertyChanged(nameof(EnableSetpointTravelToRisk)); } }
        /// <summary>
        /// EnableSetpointReversalsToRisk starts false, so assigning false to a fresh instance
        /// returns early with no notification.
        /// </summary>
        [DataMember]
        public bool EnableSetpointReversalsToRisk { get => _enableSetpointReversalsToRisk; set { if (_enableSetpointReversalsToRisk == value) return; _enableSetpointReversalsToRisk = value; OnPropertyChanged(nameof(EnableSetpointReversalsToRisk)); } }
        /// <summary>
        /// EnableDifferentialPressureTravelToRisk is not tied to DifferentialPressureID and can be
        /// true while that id is null.
        /// </summary>
        [DataMember]
        public bool EnableDifferentialPressureTravelToRisk { get => _enableDifferentialPressureTravelToRisk; set { if (_enableDifferentialPressureTravelToRisk == value) return; _enableDifferentialPressureTravelToRisk = value; OnPropertyChanged(nameof(EnableDifferentialPressureTravelToRisk)); } }
        /// <summary>
        /// EnableDifferentialPressureReversalsToRisk pairs by name with
        /// EnableDifferentialPressureReversals, whose limit starts at 84.
        /// </summary>
        [DataMember]
        public bool EnableDifferentialPressureReversalsToRisk { get => _enableDifferentialPressureReversalsToRisk; set { if (_enableDifferentialPressureReversalsToRisk == value) return; _enableDifferentialPressureReversalsToRisk = value; OnPropertyChanged(nameof(EnableDifferentialPressureReversalsToRisk)); } }
        /// <summary>
        /// EnableSaturedTimeToRisk uses the same Satured stem as its KPI triple. The wire name is
        /// exactly the property name, so that stem is part of the contract.
        /// </summary>
        [DataMember]
        public bool EnableSaturedTimeToRisk { get => _enableSaturedTimeToRisk; set { if (_enableSaturedTimeToRisk == value) return; _enableSaturedTimeToRisk = value; OnPropertyChanged(nameof(EnableSaturedTimeToRisk)); } }

        /// <summary>
        /// These two flags and the AbsDif ToRisk flags further down are distinct members; setting
        /// one has no effect on the other.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointTravelToRisk { get => _enableDifPositionSetpointTravelToRisk; set { if (_enableDifPositionSetpointTravelToRisk == value) return; _enableDifPositionSetpointTravelToRisk = value; OnPropertyChanged(nameof(EnableDifPositionSetpointTravelToRisk)); } }
        /// <summary>
        /// EnableDifPositionSetpointReversalsToRisk pairs by name with
        /// EnableDifPositionSetpointReversals, whose float limit starts at 25.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointReversalsToRisk { get => _enableDifPositionSetpointReversalsToRisk; set { if (_enableDifPositionSetpointReversalsToRisk == value) return; _enableDifPositionSetpointReversalsToRisk = value; OnPropertyChanged(nameof(EnableDifPositionSetpointReversalsToRisk)); } }
        /// <summary>
        /// Starts at 5.
        /// </summary>
        [DataMember]
        public float MinTravelToCalculateDifference { get => _minTravelToCalculateDifference; set { if (_minTravelToCalculateDifference == value) return; _minTravelToCalculateDifference = value; OnPropertyChanged(nameof(MinTravelToCalculateDifference)); } }
        /// <summary>
        /// Starts at 10.
        /// </summary>
        [DataMember]
        public float MinReversalsToCalculateDifference { get => _minReversalsToCalculateDifference; set { if (_minReversalsToCalculateDifference == value) return; _minReversalsToCalculateDifference = value; OnPropertyChanged(nameof(MinReversalsToCalculateDifference)); } }

        /// <summary>
        /// Starts enabled, with standard 0 and limit 25.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointTravel { get => _enableDifPositionSetpointTravel; set { if (_enableDifPositionSetpointTravel == value) return; _enableDifPositionSetpointTravel = value; OnPropertyChanged(nameof(EnableDifPositionSetpointTravel)); } }
        /// <summary>
        /// AbsDifTravelPositionSetpointToRisk has no Enable prefix. It pairs by name with
        /// EnabledAbsDifTravelPositionSetpoint and its double limit of 25, not with the float Dif
        /// triple around it.
        /// </summary>
        [DataMember]
        public bool AbsDifTravelPositionSetpointToRisk { get => _absDifTravelPositionSetpointToRisk; set { if (_absDifTravelPositionSetpointToRisk == value) return; _absDifTravelPositionSetpointToRisk = value; OnPropertyChanged(nameof(AbsDifTravelPositionSetpointToRisk)); } }
        /// <summary>
        /// AbsDifReversalsPositionSetpointToRisk starts false, while
        /// EnabledAbsDifReversalsPositionSetpoint starts true.
        /// </summary>
        [DataMember]
        public bool AbsDifReversalsPositionSetpointToRisk { get => _absDifReversalsPositionSetpointToRisk; set { if (_absDifReversalsPositionSetpointToRisk == value) return; _absDifReversalsPositionSetpointToRisk = value; OnPropertyChanged(nameof(AbsDifReversalsPositionSetpointToRisk)); } }
        /// <summary>
        /// StandardDifPositionSetpointTravel is a float, while StandardAbsDifTravelPositionSetpoint
        /// is a double. Copying the double here needs an explicit cast, and 0.1 becomes 0.1f, which
        /// reads back as 0.100000001490116 when widened again.
        /// </summary>
        [DataMember]
        public float StandardDifPositionSetpointTravel { get => _standardDifPositionSetpointTravel; set { if (_standardDifPositionSetpointTravel == value) return; _standardDifPositionSetpointTravel = value; OnPropertyChanged(nameof(StandardDifPositionSetpointTravel)); } }
        /// <summary>
        /// LimitDifPositionSetpointTravel starts at 25, the same number as the double
        /// LimitAbsDifTravelPositionSetpoint, but in a separate field of a different type.
        /// </summary>
        [DataMember]
        public float LimitDifPositionSetpointTravel { get => _limitDifPositionSetpointTravel; set { if (_limitDifPositionSetpointTravel == value) return; _limitDifPositionSetpointTravel = value; OnPropertyChanged(nameof(LimitDifPositionSetpointTravel)); } }

        /// <summary>
        /// Starts enabled, with standard 0 and limit 25.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointReversals { get => _enableDifPositionSetpointReversals; set { if (_enableDifPositionSetpointReversals == value) return; _enableDifPositionSetpointReversals = value; OnPropertyChanged(nameof(EnableDifPositionSetpointReversals)); } }
        /// <summary>
        /// StandardDifPositionSetpointReversals starts at 0. MinReversalsToCalculateDifference,
        /// which starts at 10, is a separate member and is not compared with it here.
        /// </summary>
        [DataMember]
        public float StandardDifPositionSetpointReversals { get => _standardDifPositionSetpointReversals; set { if (_standardDifPositionSetpointReversals == value) return; _standardDifPositionSetpointReversals = value; OnPropertyChanged(nameof(StandardDifPositionSetpointReversals)); } }
        /// <summary>
        /// LimitDifPositionSetpointReversals starts at 25, the same as its travel counterpart, and
        /// its setter reads neither that limit nor its own standard.
        /// </summary>
        [DataMember]
        public float LimitDifPositionSetpointReversals { get => _limitDifPositionSetpointReversals; set { if (_limitDifPositionSetpointReversals == value) return; _limitDifPositionSetpointReversals = value; OnPropertyChanged(nameof(LimitDifPositionSetpointReversals)); } }

        /// <summary>
        /// Risk switches for each status position, indexed like EnableStatusN and EnableStatus2_N.
        /// All start off.
        /// </summary>
        [DataMember] public bool EnableStatus0ToRisk { get => _enableStatus0ToRisk; set { if (_enableStatus0ToRisk == value) return; _enableStatus0ToRisk = value; OnPropertyChanged(nameof(EnableStatus0ToRisk)); } }
        /// <summary>
        /// No other setter reads EnableStatus1ToRisk. Turning it on neither turns on EnableStatus1
        /// nor requires CodStatus1.
        /// </summary>
        [DataMember] public bool EnableStatus1ToRisk { get => _enableStatus1ToRisk; set { if (_enableStatus1ToRisk == value) return; _enableStatus1ToRisk = value; OnPropertyChanged(nameof(EnableStatus1ToRisk)); } }
        /// <summary>
        /// EnableStatus2ToRisk belongs to first-word position 2. Ordinally 'T' precedes '_', so on
        /// the wire it sorts before EnableStatus2_0ToRisk and the rest of the second word's flags.
        /// </summary>
        [DataMember] public bool EnableStatus2ToRisk { get => _enableStatus2ToRisk; set { if (_enableStatus2ToRisk == value) return; _enableStatus2ToRisk = value; OnPropertyChanged(nameof(EnableStatus2ToRisk)); } }
        [DataMember] public bool EnableStatus3ToRisk { get => _enableStatus3ToRisk; set { if (_enableStatus3ToRisk == value) return; _enableStatus3ToRisk = value; OnPropertyChanged(nameof(EnableStatus3ToRisk)); } }
        [DataMember] public bool EnableStatus4ToRisk { get => _enableStatus4ToRisk; set { if (_enableStatus4ToRisk == value) return; _enableStatus4ToRisk = value; OnPropertyChanged(nameof(EnableStatus4ToRisk)); } }
        [DataMember] public bool EnableStatus5ToRisk { get => _enableStatus5ToRisk; set { if (_enableStatus5ToRisk == value) return; _enableStatus5ToRisk = value; OnPropertyChanged(nameof(EnableStatus5ToRisk)); } }
        [DataMember] public bool EnableStatus6ToRisk { get => _enableStatus6ToRisk; set { if (_enableStatus6ToRisk == value) return; _enableStatus6ToRisk = value; OnPropertyChanged(nameof(EnableStatus6ToRisk)); } }
        [DataMember] public bool EnableStatus7ToRisk { get => _enableStatus7ToRisk; set { if (_enableStatus7ToRisk == value) return; _enableStatus7ToRisk = value; OnPropertyChanged(nameof(EnableStatus7ToRisk)); } }
        [DataMember] public bool EnableStatus8ToRisk { get => _enableStatus8ToRisk; set { if (_enableStatus8ToRisk == value) return; _enableStatus8ToRisk = value; OnPropertyChanged(nameof(EnableStatus8ToRisk)); } }
        [DataMember] public bool EnableStatus9ToRisk { get => _enableStatus9ToRisk; set { if (_enableStatus9ToRisk == value) return; _enableStatus9ToRisk = value; OnPropertyChanged(nameof(EnableStatus9ToRisk)); } }
        [DataMember] public bool EnableStatus10ToRisk { get => _enableStatus10ToRisk; set { if (_enableStatus10ToRisk == value) return; _enableStatus10ToRisk = value; OnPropertyChanged(nameof(EnableStatus10ToRisk)); } }
        [DataMember] public bool EnableStatus11ToRisk { get => _enableStatus11ToRisk; set { if (_enableStatus11ToRisk == value) return; _enableStatus11ToRisk = value; OnPropertyChanged(nameof(EnableStatus11ToRisk)); } }
        [DataMember] public bool EnableStatus12ToRisk { get => _enableStatus12ToRisk; set { if (_enableStatus12ToRisk == value) return; _enableStatus12ToRisk = value; OnPropertyChanged(nameof(EnableStatus12ToRisk)); } }
        [DataMember] public bool EnableStatus13ToRisk { get => _enableStatus13ToRisk; set { if (_enableStatus13ToRisk == value) return; _enableStatus13ToRisk = value; OnPropertyChanged(nameof(EnableStatus13ToRisk)); } }
        [DataMember] public bool EnableStatus14ToRisk { get => _enableStatus14ToRisk; set { if (_enableStatus14ToRisk == value) return; _enableStatus14ToRisk = value; OnPropertyChanged(nameof(EnableStatus14ToRisk)); } }
        [DataMember] public bool EnableStatus15ToRisk { get => _enableStatus15ToRisk; set { if (_enableStatus15ToRisk == value) return; _enableStatus15ToRisk = value; OnPropertyChanged(nameof(EnableStatus15ToRisk)); } }
        [DataMember] public bool EnableStatus16ToRisk { get => _enableStatus16ToRisk; set { if (_enableStatus16ToRisk == value) return; _enableStatus16ToRisk = value; OnPropertyChanged(nameof(EnableStatus16ToRisk)); } }
        [DataMember] public bool EnableStatus17ToRisk { get => _enableStatus17ToRisk; set { if (_enableStatus17ToRisk == value) return; _enableStatus17ToRisk = value; OnPropertyChanged(nameof(EnableStatus17ToRisk)); } }
        [DataMember] public bool EnableStatus18ToRisk { get => _enableStatus18ToRisk; set { if (_enableStatus18ToRisk == value) return; _enableStatus18ToRisk = value; OnPropertyChanged(nameof(EnableStatus18ToRisk)); } }
        [DataMember] public bool EnableStatus19ToRisk { get => _enableStatus19ToRisk; set { if (_enableStatus19ToRisk == value) return; _enableStatus19ToRisk = value; OnPropertyChanged(nameof(EnableStatus19ToRisk)); } }
        /// <summary>
        /// EnableStatus20ToRisk is first-word position 20. The second word's position 0 is
        /// EnableStatus2_0ToRisk, further down.
        /// </summary>
        [DataMember] public bool EnableStatus20ToRisk { get => _enableStatus20ToRisk; set { if (_enableStatus20ToRisk == value) return; _enableStatus20ToRisk = value; OnPropertyChanged(nameof(EnableStatus20ToRisk)); } }
        [DataMember] public bool EnableStatus21ToRisk { get => _enableStatus21ToRisk; set { if (_enableStatus21ToRisk == value) return; _enableStatus21ToRisk = value; OnPropertyChanged(nameof(EnableStatus21ToRisk)); } }
        [DataMember] public bool EnableStatus22ToRisk { get => _enableStatus22ToRisk; set { if (_enableStatus22ToRisk == value) return; _enableStatus22ToRisk = value; OnPropertyChanged(nameof(EnableStatus22ToRisk)); } }
        [DataMember] public bool EnableStatus23ToRisk { get => _enableStatus23ToRisk; set { if (_enableStatus23ToRisk == value) return; _enableStatus23ToRisk = value; OnPropertyChanged(nameof(EnableStatus23ToRisk)); } }
        [DataMember] public bool EnableStatus24ToRisk { get => _enableStatus24ToRisk; set { if (_enableStatus24ToRisk == value) return; _enableStatus24ToRisk = value; OnPropertyChanged(nameof(EnableStatus24ToRisk)); } }
        [DataMember] public bool EnableStatus25ToRisk { get => _enableStatus25ToRisk; set { if (_enableStatus25ToRisk == value) return; _enableStatus25ToRisk = value; OnPropertyChanged(nameof(EnableStatus25ToRisk)); } }
        [DataMember] public bool EnableStatus26ToRisk { get => _enableStatus26ToRisk; set { if (_enableStatus26ToRisk == value) return; _enableStatus26ToRisk = value; OnPropertyChanged(nameof(EnableStatus26ToRisk)); } }
        [DataMember] public bool EnableStatus27ToRisk { get => _enableStatus27ToRisk; set { if (_enableStatus27ToRisk == value) return; _enableStatus27ToRisk = value; OnPropertyChanged(nameof(EnableStatus27ToRisk)); } }
        [DataMember] public bool EnableStatus28ToRisk { get => _enableStatus28ToRisk; set { if (_enableStatus28ToRisk == value) return; _enableStatus28ToRisk = value; OnPropertyChanged(nameof(EnableStatus28ToRisk)); } }
        [DataMember] public bool EnableStatus29ToRisk { get => _enableStatus29ToRisk; set { if (_enableStatus29ToRisk == value) return; _enableStatus29ToRisk = value; OnPropertyChanged(nameof(EnableStatus29ToRisk)); } }
        [DataMember] public bool EnableStatus30ToRisk { get => _enableStatus30ToRisk; set { if (_enableStatus30ToRisk == value) return; _enableStatus30ToRisk = value; OnPropertyChanged(nameof(EnableStatus30ToRisk)); } }
        [DataMember] public bool EnableStatus31ToRisk { get => _enableStatus31ToRisk; set { if (_enableStatus31ToRisk == value) return; _enableStatus31ToRisk = value; OnPropertyChanged(nameof(EnableStatus31ToRisk)); } }
        [DataMember] public bool EnableStatus32ToRisk { get => _enableStatus32ToRisk; set { if (_enableStatus32ToRisk == value) return; _enableStatus32ToRisk = value; OnPropertyChanged(nameof(EnableStatus32ToRisk)); } }
        [DataMember] public bool EnableStatus33ToRisk { get => _enableStatus33ToRisk; set { if (_enableStatus33ToRisk == value) return; _enableStatus33ToRisk = value; OnPropertyChanged(nameof(EnableStatus33ToRisk)); } }
        [DataMember] public bool EnableStatus34ToRisk { get => _enableStatus34ToRisk; set { if (_enableStatus34ToRisk == value) return; _enableStatus34ToRisk = value; OnPropertyChanged(nameof(EnableStatus34ToRisk)); } }
        [DataMember] public bool EnableStatus35ToRisk { get => _enableStatus35ToRisk; set { if (_enableStatus35ToRisk == value) return; _enableStatus35ToRisk = value; OnPropertyChanged(nameof(EnableStatus35ToRisk)); } }
        [DataMember] public bool EnableStatus36ToRisk { get => _enableStatus36ToRisk; set { if (_enableStatus36ToRisk == value) return; _enableStatus36ToRisk = value; OnPropertyChanged(nameof(EnableStatus36ToRisk)); } }
        [DataMember] public bool EnableStatus37ToRisk { get => _enableStatus37ToRisk; set { if (_enableStatus37ToRisk == value) return; _enableStatus37ToRisk = value; OnPropertyChanged(nameof(EnableStatus37ToRisk)); } }
        [DataMember] public bool EnableStatus38ToRisk { get => _enableStatus38ToRisk; set { if (_enableStatus38ToRisk == value) return; _enableStatus38ToRisk = value; OnPropertyChanged(nameof(EnableStatus38ToRisk)); } }
        /// <summary>
        /// EnableStatus39ToRisk closes the first word's risk flags. The second word's forty flags
        /// follow in the same index order.
        /// </summary>
        [DataMember] public bool EnableStatus39ToRisk { get => _enableStatus39ToRisk; set { if (_enableStatus39ToRisk == value) return; _enableStatus39ToRisk = value; OnPropertyChanged(nameof(EnableStatus39ToRisk)); } }
        /// <summary>
        /// EnableStatus2_0ToRisk starts the second word's risk flags and pairs with EnableStatus2_0
        /// and CodStatus2_0.
        /// </summary>
        [DataMember] public bool EnableStatus2_0ToRisk { get => _enableStatus2_0ToRisk; set { if (_enableStatus2_0ToRisk == value) return; _enableStatus2_0ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_0ToRisk)); } }
        [DataMember] public bool EnableStatus2_1ToRisk { get => _enableStatus2_1ToRisk; set { if (_enableStatus2_1ToRisk == value) return; _enableStatus2_1ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_1ToRisk)); } }
        [DataMember] public bool EnableStatus2_2ToRisk { get => _enableStatus2_2ToRisk; set { if (_enableStatus2_2ToRisk == value) return; _enableStatus2_2ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_2ToRisk)); } }
        [DataMember] public bool EnableStatus2_3ToRisk { get => _enableStatus2_3ToRisk; set { if (_enableStatus2_3ToRisk == value) return; _enableStatus2_3ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_3ToRisk)); } }
        [DataMember] public bool EnableStatus2_4ToRisk { get => _enableStatus2_4ToRisk; set { if (_enableStatus2_4ToRisk == value) return; _enableStatus2_4ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_4ToRisk)); } }
        [DataMember] public bool EnableStatus2_5ToRisk { get => _enableStatus2_5ToRisk; set { if (_enableStatus2_5ToRisk == value) return; _enableStatus2_5ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_5ToRisk)); } }
        [DataMember] public bool EnableStatus2_6ToRisk { get => _enableStatus2_6ToRisk; set { if (_enableStatus2_6ToRisk == value) return; _enableStatus2_6ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_6ToRisk)); } }
        [DataMember] public bool EnableStatus2_7ToRisk { get => _enableStatus2_7ToRisk; set { if (_enableStatus2_7ToRisk == value) return; _enableStatus2_7ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_7ToRisk)); } }
        [DataMember] public bool EnableStatus2_8ToRisk { get => _enableStatus2_8ToRisk; set { if (_enableStatus2_8ToRisk == value) return; _enableStatus2_8ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_8ToRisk)); } }
        [DataMember] public bool EnableStatus2_9ToRisk { get => _enableStatus2_9ToRisk; set { if (_enableStatus2_9ToRisk == value) return; _enableStatus2_9ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_9ToRisk)); } }
        [DataMember] public bool EnableStatus2_10ToRisk { get => _enableStatus2_10ToRisk; set { if (_enableStatus2_10ToRisk == value) return; _enableStatus2_10ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_10ToRisk)); } }
        [DataMember] public bool EnableStatus2_11ToRisk { get => _enableStatus2_11ToRisk; set { if (_enableStatus2_11ToRisk == value) return; _enableStatus2_11ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_11ToRisk)); } }
        [DataMember] public bool EnableStatus2_12ToRisk { get => _enableStatus2_12ToRisk; set { if (_enableStatus2_12ToRisk == value) return; _enableStatus2_12ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_12ToRisk)); } }
        [DataMember] public bool EnableStatus2_13ToRisk { get => _enableStatus2_13ToRisk; set { if (_enableStatus2_13ToRisk == value) return; _enableStatus2_13ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_13ToRisk)); } }
        [DataMember] public bool EnableStatus2_14ToRisk { get => _enableStatus2_14ToRisk; set { if (_enableStatus2_14ToRisk == value) return; _enableStatus2_14ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_14ToRisk)); } }
        [DataMember] public bool EnableStatus2_15ToRisk { get => _enableStatus2_15ToRisk; set { if (_enableStatus2_15ToRisk == value) return; _enableStatus2_15ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_15ToRisk)); } }
        [DataMember] public bool EnableStatus2_16ToRisk { get => _enableStatus2_16ToRisk; set { if (_enableStatus2_16ToRisk == value) return; _enableStatus2_16ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_16ToRisk)); } }
        [DataMember] public bool EnableStatus2_17ToRisk { get => _enableStatus2_17ToRisk; set { if (_enableStatus2_17ToRisk == value) return; _enableStatus2_17ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_17ToRisk)); } }
        [DataMember] public bool EnableStatus2_18ToRisk { get => _enableStatus2_18ToRisk; set { if (_enableStatus2_18ToRisk == value) return; _enableStatus2_18ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_18ToRisk)); } }
        [DataMember] public bool EnableStatus2_19ToRisk { get => _enableStatus2_19ToRisk; set { if (_enableStatus2_19ToRisk == value) return; _enableStatus2_19ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_19ToRisk)); } }
        [DataMember] public bool EnableStatus2_20ToRisk { get => _enableStatus2_20ToRisk; set { if (_enableStatus2_20ToRisk == value) return; _enableStatus2_20ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_20ToRisk)); } }
        [DataMember] public bool EnableStatus2_21ToRisk { get => _enableStatus2_21ToRisk; set { if (_enableStatus2_21ToRisk == value) return; _enableStatus2_21ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_21ToRisk)); } }
        [DataMember] public bool EnableStatus2_22ToRisk { get => _enableStatus2_22ToRisk; set { if (_enableStatus2_22ToRisk == value) return; _enableStatus2_22ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_22ToRisk)); } }
        [DataMember] public bool EnableStatus2_23ToRisk { get => _enableStatus2_23ToRisk; set { if (_enableStatus2_23ToRisk == value) return; _enableStatus2_23ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_23ToRisk)); } }
        [DataMember] public bool EnableStatus2_24ToRisk { get => _enableStatus2_24ToRisk; set { if (_enableStatus2_24ToRisk == value) return; _enableStatus2_24ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_24ToRisk)); } }
        [DataMember] public bool EnableStatus2_25ToRisk { get => _enableStatus2_25ToRisk; set { if (_enableStatus2_25ToRisk == value) return; _enableStatus2_25ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_25ToRisk)); } }
        [DataMember] public bool EnableStatus2_26ToRisk { get => _enableStatus2_26ToRisk; set { if (_enableStatus2_26ToRisk == value) return; _enableStatus2_26ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_26ToRisk)); } }
        [DataMember] public bool EnableStatus2_27ToRisk { get => _enableStatus2_27ToRisk; set { if (_enableStatus2_27ToRisk == value) return; _enableStatus2_27ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_27ToRisk)); } }
        [DataMember] public bool EnableStatus2_28ToRisk { get => _enableStatus2_28ToRisk; set { if (_enableStatus2_28ToRisk == value) return; _enableStatus2_28ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_28ToRisk)); } }
        [DataMember] public bool EnableStatus2_29ToRisk { get => _enableStatus2_29ToRisk; set { if (_enableStatus2_29ToRisk == value) return; _enableStatus2_29ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_29ToRisk)); } }
        [DataMember] public bool EnableStatus2_30ToRisk { get => _enableStatus2_30ToRisk; set { if (_enableStatus2_30ToRisk == value) return; _enableStatus2_30ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_30ToRisk)); } }
        [DataMember] public bool EnableStatus2_31ToRisk { get => _enableStatus2_31ToRisk; set { if (_enableStatus2_31ToRisk == value) return; _enableStatus2_31ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_31ToRisk)); } }
        [DataMember] public bool EnableStatus2_32ToRisk { get => _enableStatus2_32ToRisk; set { if (_enableStatus2_32ToRisk == value) return; _enableStatus2_32ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_32ToRisk)); } }
        [DataMember] public bool EnableStatus2_33ToRisk { get => _enableStatus2_33ToRisk; set { if (_enableStatus2_33ToRisk == value) return; _enableStatus2_33ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_33ToRisk)); } }
        [DataMember] public bool EnableStatus2_34ToRisk { get => _enableStatus2_34ToRisk; set { if (_enableStatus2_34ToRisk == value) return; _enableStatus2_34ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_34ToRisk)); } }
        [DataMember] public bool EnableStatus2_35ToRisk { get => _enableStatus2_35ToRisk; set { if (_enableStatus2_35ToRisk == value) return; _enableStatus2_35ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_35ToRisk)); } }
        [DataMember] public bool EnableStatus2_36ToRisk { get => _enableStatus2_36ToRisk; set { if (_enableStatus2_36ToRisk == value) return; _enableStatus2_36ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_36ToRisk)); } }
        [DataMember] public bool EnableStatus2_37ToRisk { get => _enableStatus2_37ToRisk; set { if (_enableStatus2_37ToRisk == value) return; _enableStatus2_37ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_37ToRisk)); } }
        [DataMember] public bool EnableStatus2_38ToRisk { get => _enableStatus2_38ToRisk; set { if (_enableStatus2_38ToRisk == value) return; _enableStatus2_38ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_38ToRisk)); } }
        /// <summary>
        /// EnableStatus2_39ToRisk is the last per-position risk flag. The notification list and its
        /// send switch follow.
        /// </summary>
        [DataMember] public bool EnableStatus2_39ToRisk { get => _enableStatus2_39ToRisk; set { if (_enableStatus2_39ToRisk == value) return; _enableStatus2_39ToRisk = value; OnPropertyChanged(nameof(EnableStatus2_39ToRisk)); } }

        /// <summary>
        /// Equality here is by reference for ordinary collections, so adding to or removing from
        /// the same sequence raises no notification; assign a new sequence to signal a change. A
        /// serializer may materialise this member as a different collection type than the one
        /// assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<VlvKpiNotification> VlvKpiNotifications { get => _vlvKpiNotifications; set { if (object.Equals(VlvKpiNotifications, value)) return; _vlvKpiNotifications = value; OnPropertyChanged(nameof(VlvKpiNotifications)); } }
        /// <summary>
        /// Kept separately from the notification list; an empty or null list does not change this
        /// flag.
        /// </summary>
        [DataMember]
        public bool SendNotifications { get => _sendNotifications; set { if (_sendNotifications == value) return; _sendNotifications = value; OnPropertyChanged(nameof(SendNotifications)); } }

        #region fields

        /// <summary>
        /// Backing fields. Initializers only run when a constructor runs. DataContractSerializer
        /// creates objects without calling constructors, so members missing from a payload come
        /// back as false, 0 or null, not as the defaults set below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int _id;
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable windows, while
        /// the public properties still show the same values. _name starts null, so Required fails
        /// on a new instance until a non-blank Name is assigned. Whitespace-only text also fails,
        /// because AllowEmptyStrings is false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _name;
        /// <summary>
        /// _description starts null. MaxLength(50) accepts a 50-character value and rejects a
        /// 51-character one; a null value passes MaxLength and is caught by Required instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _description;
        /// <summary>
        /// _editedBy starts at 0, and no attribute here requires a nonzero user key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int _editedBy;
        /// <summary>
        /// _editedByName starts null, and no code here fills it from _editedBy.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _editedByName;
        /// <summary>
        /// _editedTimestamp starts at default(DateTime), which is DateTime.MinValue with Kind
        /// Unspecified.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private DateTime _editedTimestamp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _isAClone;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enabled;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int _positionID;
        /// <summary>
        /// _curveType starts at the enum's underlying value 0, whether or not a member is defined
        /// for 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ControlCurveType _curveType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _curveRangeMin;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _curveRangeMax;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _curveTimeConstant;
        /// <summary>
        /// _setPointID starts null. The nullable fields in this class have no initializer, so each
        /// starts null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _setPointID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _differentialPressureID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagPreProcessingMode _preprocessingMode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagConsolidationMode _consolidationMode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagIaeMode _iaeMode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _deadAngle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _cutoff;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _deadAngleCompensationEnabled;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _positionDeadband;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _pressureDeadband;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _positionLowerSpecificationLimit;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _positionUpperSpecificationLimit;
        /// <summary>
        /// _supplyPressure starts at 0, independent of the unit string, which starts null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _supplyPressure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _supplyPressureEngUnit;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _supplyPressureID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _isSupplyPressureFromTag;
        /// <summary>
        /// _avgErrorLimit has no initializer and starts at 0, while _limitAverageError further down
        /// starts at 4. The two are separate fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float _avgErrorLimit;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _communicationEnabled;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _isDoubleAction;
        /// <summary>
        /// _openingStatisticBasedOnSetpoint closes the block of fields without initializers.
        /// Several KPI fields that follow carry starting values.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _openingStatisticBasedOnSetpoint;

        /// <summary>
        /// Field initializers give the enable flags a starting value of true for constructed
        /// instances only.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableAverageError = true;
        /// <summary>
        /// _standardAverageError has no initializer. Every standard field starts at 0 except
        /// _standardSaturedTime.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardAverageError;
        /// <summary>
        /// The f suffix marks a float literal. A value written as 4.0 without it is a double and
        /// does not convert implicitly to float, though a plain 4 would.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitAverageError = 4f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableIAE = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardIAE;
        /// <summary>
        /// 84f is represented exactly in a float, so a later assignment of 84 through LimitIAE
        /// compares equal and returns early.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitIAE = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableSetpointCrossings = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardSetpointCrossings;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitSetpointCrossings = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableLoadFactor = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardLoadFactor;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitLoadFactor = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enablePositionTravel = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardPositionTravel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitPositionTravel = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enablePositionReversals = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardPositionReversals;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitPositionReversals = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableSetpointTravel = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardSetpointTravel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitSetpointTravel = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableSetpointReversals = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardSetpointReversals;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitSetpointReversals = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifferentialPressureTravel = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardDifferentialPressureTravel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitDifferentialPressureTravel = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifferentialPressureReversals = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardDifferentialPressureReversals;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitDifferentialPressureReversals = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableSaturedTime = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardSaturedTime = 20f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitSaturedTime = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enabledAbsDifTravelPositionSetpoint = true;
        /// <summary>
        /// The d suffix marks a double literal. A plain 25 would also convert implicitly, so the
        /// suffix only makes the type explicit.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _limitAbsDifTravelPositionSetpoint = 25d;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _standardAbsDifTravelPositionSetpoint;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enabledAbsDifReversalsPositionSetpoint = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _limitAbsDifReversalsPositionSetpoint = 25d;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _standardAbsDifReversalsPositionSetpoint;
        /// <summary>
        /// _statusHexaID starts null, as do _statusHexaName and each of the forty _codStatus
        /// fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusHexaID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _statusHexaName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus10;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus11;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus12;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus13;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus14;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus15;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus16;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus17;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus18;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus19;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus20;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus21;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus22;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus23;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus24;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus25;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus26;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus27;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus28;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus29;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus31;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus32;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus33;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus34;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus35;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus36;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus37;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus38;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus39;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus10;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus11;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus12;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus13;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus14;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus15;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus16;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus17;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus18;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus19;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus20;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus21;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus22;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus23;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus24;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus25;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus26;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus27;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus28;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus29;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus31;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus32;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus33;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus34;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus35;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus36;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus37;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus38;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus39;
        /// <summary>
        /// _statusHexa2ID and _statusHexa2Name start null, separately from the first word's pair.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusHexa2ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _statusHexa2Name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_10;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_11;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_12;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_13;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_14;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_15;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_16;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_17;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_18;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_19;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_20;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_21;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_22;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_23;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_24;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_25;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_26;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_27;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_28;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_29;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_31;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_32;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_33;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_34;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_35;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_36;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_37;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_38;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableStatus2_39;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_10;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_11;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_12;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_13;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_14;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_15;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_16;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_17;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_18;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_19;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_20;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_21;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_22;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_23;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_24;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_25;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_26;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_27;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_28;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_29;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_31;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_32;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_33;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_34;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_35;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_36;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_37;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_38;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _codStatus2_39;
        /// <summary>
        /// The position slot fields for both words start null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_6;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_7;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_8;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? _statusStringHexaPos2_9;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _continuousMonitoring;
        /// <summary>
        /// _rating starts null, so a new instance exposes a null Rating until one is assigned. The
        /// setter's static object.Equals call accepts null on either side.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private RatingDTO _rating;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableAverageErrorToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableIAEToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableSetpointCrossingsToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableLoadFactorToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enablePositionTravelToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enablePositionReversalsToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableSetpointTravelToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableSetpointReversalsToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableDifferentialPressureTravelToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableDifferentialPressureReversalsToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _enableSaturedTimeToRisk;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifPositionSetpointTravelToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifPositionSetpointReversalsToRisk;
        /// <summary>
        /// The 5 and 10 below are starting values for constructed instances only; a deserialized
        /// instance takes whatever the payload carries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _minTravelToCalculateDifference = 5f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _minReversalsToCalculateDifference = 10f;
        /// <summary>
        /// _enableDifPositionSetpointTravel starts true, while its ToRisk counterpart above starts
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifPositionSetpointTravel = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _absDifTravelPositionSetpointToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _absDifReversalsPositionSetpointToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardDifPositionSetpointTravel;
        /// <summary>
        /// _limitDifPositionSetpointTravel starts at 25f, and the matching standard field, which
        /// has no initializer, starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitDifPositionSetpointTravel = 25f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDifPositionSetpointReversals = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _standardDifPositionSetpointReversals;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _limitDifPositionSetpointReversals = 25f;
        /// <summary>
        /// The per-position risk fields are split over two lines each but carry the same
        /// DebuggerBrowsable attribute as the single-line fields above. Serialization goes through
        /// the DataMember properties, so this layout does not affect the payload.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus0ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus1ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus3ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus4ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus5ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus6ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus7ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus8ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus9ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus10ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus11ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus12ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus13ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus14ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus15ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus16ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus17ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus18ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus19ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus20ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus21ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus22ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus23ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus24ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus25ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus26ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus27ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus28ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus29ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus30ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus31ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus32ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus33ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus34ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus35ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus36ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus37ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus38ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus39ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_0ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_1ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_2ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_3ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_4ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_5ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_6ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_7ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_8ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_9ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_10ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_11ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_12ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_13ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_14ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_15ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_16ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_17ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_18ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_19ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_20ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_21ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_22ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_23ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_24ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_25ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_26ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_27ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_28ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_29ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_30ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_31ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_32ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_33ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_34ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_35ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_36ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_37ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_38ToRisk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableStatus2_39ToRisk;
        /// <summary>
        /// Starts null. Consumers must handle a null sequence, not only an empty one.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IEnumerable<VlvKpiNotification> _vlvKpiNotifications;
        /// <summary>
        /// _sendNotifications starts false, so a new instance does not have SendNotifications set
        /// even after a notification list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _sendNotifications;
        #endregion
    }
}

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
        public int ID { get => aby; set { if (aby == value) return; aby = value; OnPropertyChanged(nameof(ID)); } }
        /// <summary>
        /// Name must be non-empty and at most 50 characters. The setter compares ordinally, so a
        /// case-only change still counts as a change and notifies.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember, Display(Name = "Valve", ResourceType = typeof(Strings))]
        public string Name { get => abz; set { if (string.Equals(abz, value, StringComparison.Ordinal)) return; abz = value; OnPropertyChanged(nameof(Name)); } }
        /// <summary>
        /// Description has the same rule as Name: non-empty and at most 50 characters.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember, Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description { get => aca; set { if (string.Equals(aca, value, StringComparison.Ordinal)) return; aca = value; OnPropertyChanged(nameof(Description)); } }
        /// <summary>
        /// The numeric user key that goes with EditedByName. Both share one display label, and
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember, Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => acb; set { if (acb == value) return; acb = value; OnPropertyChanged(nameof(EditedBy)); } }
        /// <summary>
        /// Ordinal comparison here, as for every string member: null to empty, or empty to null,
        /// counts as a change and notifies.
        /// </summary>
        [DataMember, Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => acd; set { if (string.Equals(acd, value, StringComparison.Ordinal)) return; acd = value; OnPropertyChanged(nameof(EditedByName)); } }
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs only in Kind is treated as
        /// unchanged and raises no notification.
        /// </summary>
        [DataMember, Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => ace; set { if (DateTime.Equals(ace, value)) return; ace = value; OnPropertyChanged(nameof(EditedTimestamp)); } }

        [DataMember, Display(Name = "Clone", ResourceType = typeof(Strings))]
        public bool IsAClone { get => acf; set { if (acf == value) return; acf = value; OnPropertyChanged(nameof(IsAClone)); } }
        [DataMember, Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool Enabled { get => acg; set { if (acg == value) return; acg = value; OnPropertyChanged(nameof(Enabled)); } }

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
        public int PositionID { get => ach; set { if (ach == value) return; ach = value; OnPropertyChanged(nameof(PositionID)); } }
        /// <summary>
        /// Required cannot fail on a non-nullable enum, because the value is never null. Any bound
        /// on allowed values has to be enforced elsewhere.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "Position", ResourceType = typeof(Strings))]
        public ControlCurveType CurveType { get => aci; set { if (aci == value) return; aci = value; OnPropertyChanged(nameof(CurveType)); } }
        /// <summary>
        /// As with CurveType, Required never fails on a float. Nothing here enforces CurveRangeMin
        /// below CurveRangeMax.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveRangeMin", ResourceType = typeof(Strings))]
        public float CurveRangeMin { get => acj; set { if (acj == value) return; acj = value; OnPropertyChanged(nameof(CurveRangeMin)); } }
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveRangeMax", ResourceType = typeof(Strings))]
        public float CurveRangeMax { get => ack; set { if (ack == value) return; ack = value; OnPropertyChanged(nameof(CurveRangeMax)); } }
        /// <summary>
        /// Required never fails on this float either; 0 and negative values pass validation in this
        /// class.
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), Display(Name = "CurveTimeConstant", ResourceType = typeof(Strings))]
        public float CurveTimeConstant { get => acl; set { if (acl == value) return; acl = value; OnPropertyChanged(nameof(CurveTimeConstant)); } }
        /// <summary>
        /// Nullable ids compare through the getter, and lifted equality treats null and null as
        /// equal. Clearing an already-empty id raises nothing, while going from 0 to null does
        /// notify.
        /// </summary>
        [DataMember, Display(Name = "Setpoint", ResourceType = typeof(Strings))]
        public int? SetPointID { get => acm; set { if (SetPointID == value) return; acm = value; OnPropertyChanged(nameof(SetPointID)); } }
        [DataMember, Display(Name = "DifferentialPressure", ResourceType = typeof(Strings))]
        public int? DifferentialPressureID { get => acn; set { if (DifferentialPressureID == value) return; acn = value; OnPropertyChanged(nameof(DifferentialPressureID)); } }

        /// <summary>
        /// The three mode enums below are stored as given; their members' meanings are defined with
        /// the enum types.
        /// </summary>
        [DataMember, Display(Name = "PreprocessingMode", ResourceType = typeof(Strings))]
        public TagPreProcessingMode PreprocessingMode { get => aco; set { if (aco == value) return; aco = value; OnPropertyChanged(nameof(PreprocessingMode)); } }
        [DataMember, Display(Name = "ConsolidationMode", ResourceType = typeof(Strings))]
        public TagConsolidationMode ConsolidationMode { get => acp; set { if (acp == value) return; acp = value; OnPropertyChanged(nameof(ConsolidationMode)); } }
        [DataMember, Display(Name = "IaeMode", ResourceType = typeof(Strings))]
        public TagIaeMode IaeMode { get => acq; set { if (acq == value) return; acq = value; OnPropertyChanged(nameof(IaeMode)); } }
        /// <summary>
        /// Float setters compare with ==, so assigning NaN always counts as a change and notifies
        /// every time, even when NaN is already stored.
        /// </summary>
        [DataMember, Display(Name = "DeadAngle", ResourceType = typeof(Strings))]
        public float DeadAngle { get => acr; set { if (acr == value) return; acr = value; OnPropertyChanged(nameof(DeadAngle)); } }
        [DataMember, Display(Name = "CutOff", ResourceType = typeof(Strings))]
        public float Cutoff { get => acs; set { if (acs == value) return; acs = value; OnPropertyChanged(nameof(Cutoff)); } }
        [DataMember, Display(Name = "DeadAngleCompensation", ResourceType = typeof(Strings))]
        public bool DeadAngleCompensationEnabled { get => act; set { if (act == value) return; act = value; OnPropertyChanged(nameof(DeadAngleCompensationEnabled)); } }
        /// <summary>
        /// The deadbands and specification limits are plain floats with no range or ordering check
        /// in this class. A lower limit above the upper limit is accepted here.
        /// </summary>
        [DataMember, Display(Name = "PositionDeadband", ResourceType = typeof(Strings))]
        public float PositionDeadband { get => acu; set { if (acu == value) return; acu = value; OnPropertyChanged(nameof(PositionDeadband)); } }
        [DataMember, Display(Name = "PressureDeadband", ResourceType = typeof(Strings))]
        public float PressureDeadband { get => acv; set { if (acv == value) return; acv = value; OnPropertyChanged(nameof(PressureDeadband)); } }
        [DataMember, Display(Name = "PositionLowerSpecificationLimit", ResourceType = typeof(Strings))]
        public float PositionLowerSpecificationLimit { get => acw; set { if (acw == value) return; acw = value; OnPropertyChanged(nameof(PositionLowerSpecificationLimit)); } }
        [DataMember, Display(Name = "PositionUpperSpecificationLimit", ResourceType = typeof(Strings))]
        public float PositionUpperSpecificationLimit { get => acx; set { if (acx == value) return; acx = value; OnPropertyChanged(nameof(PositionUpperSpecificationLimit)); } }

        /// <summary>
        /// The pressure value is kept independently of its unit string and of the tag-source switch
        /// below. Changing one does not update the others.
        /// </summary>
        [DataMember, Display(Name = "SupplyPressure", ResourceType = typeof(Strings))]
        public float SupplyPressure { get => acy; set { if (acy == value) return; acy = value; OnPropertyChanged(nameof(SupplyPressure)); } }
        /// <summary>
        /// A non-empty unit is required. A freshly constructed instance has null here and fails
        /// validation until a unit is assigned.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [DataMember, Display(Name = "SupplyPressureEngUnit", ResourceType = typeof(Strings))]
        public string SupplyPressureEngUnit { get => acz; set { if (string.Equals(acz, value, StringComparison.Ordinal)) return; acz = value; OnPropertyChanged(nameof(SupplyPressureEngUnit)); } }
        /// <summary>
        /// The DependsOn attribute lists IsSupplyPressureFromTag and this property itself, linking
        /// the tag id to the tag-source switch for the shared validating base.
        /// </summary>
        [DataMember, DependsOn(nameof(IsSupplyPressureFromTag), nameof(SupplyPressureID))]
        public int? SupplyPressureID { get => ada; set { if (SupplyPressureID == value) return; ada = value; OnPropertyChanged(nameof(SupplyPressureID)); } }
        /// <summary>
        /// Toggling this switch does not clear SupplyPressureID or SupplyPressure; both values
        /// survive a switch back and forth.
        /// </summary>
        [DataMember]
        public bool IsSupplyPressureFromTag { get => adb; set { if (adb == value) return; adb = value; OnPropertyChanged(nameof(IsSupplyPressureFromTag)); } }

        /// <summary>
        /// A float with no display label; its relation to the AverageError standard and limit below
        /// is not established in this class.
        /// </summary>
        [DataMember]
        public float AvgErrorLimit { get => adc; set { if (adc == value) return; adc = value; OnPropertyChanged(nameof(AvgErrorLimit)); } }
        [DataMember, Display(Name = "CommunicationEnabled", ResourceType = typeof(Strings))]
        public bool CommunicationEnabled { get => ade; set { if (ade == value) return; ade = value; OnPropertyChanged(nameof(CommunicationEnabled)); } }
        [DataMember, Display(Name = "DoubleAction", ResourceType = typeof(Strings))]
        public bool IsDoubleAction { get => adf; set { if (adf == value) return; adf = value; OnPropertyChanged(nameof(IsDoubleAction)); } }
        [DataMember, Display(Name = "OpeningStatisticBasedOnSetpoint", ResourceType = typeof(Strings))]
        public bool OpeningStatisticBasedOnSetpoint { get => adg; set { if (adg == value) return; adg = value; OnPropertyChanged(nameof(OpeningStatisticBasedOnSetpoint)); } }

        /// <summary>
        /// Each KPI below comes as a triple: an enable flag, a standard value and a limit value.
        /// All three of a triple share one display label, so the label alone does not tell them
        /// apart. New instances start with the flag on, the standard at 0 and the limit at a preset
        /// value from the field initializers.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public bool EnableAverageError { get => adh; set { if (adh == value) return; adh = value; OnPropertyChanged(nameof(EnableAverageError)); } }
        /// <summary>
        /// Starts at 0. The default limit for this KPI is 4.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public float StandardAverageError { get => adi; set { if (adi == value) return; adi = value; OnPropertyChanged(nameof(StandardAverageError)); } }
        /// <summary>
        /// Starts at 4 on a constructed instance. Standard 0 and limit 4 are the out-of-the-box
        /// pair.
        /// </summary>
        [DataMember, Display(Name = "AverageError", ResourceType = typeof(Strings))]
        public float LimitAverageError { get => adj; set { if (adj == value) return; adj = value; OnPropertyChanged(nameof(LimitAverageError)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public bool EnableIAE { get => adk; set { if (adk == value) return; adk = value; OnPropertyChanged(nameof(EnableIAE)); } }
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public float StandardIAE { get => adl; set { if (adl == value) return; adl = value; OnPropertyChanged(nameof(StandardIAE)); } }
        [DataMember, Display(Name = "IAE", ResourceType = typeof(Strings))]
        public float LimitIAE { get => adm; set { if (adm == value) return; adm = value; OnPropertyChanged(nameof(LimitIAE)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 50.
        /// </summary>
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public bool EnableSetpointCrossings { get => adn; set { if (adn == value) return; adn = value; OnPropertyChanged(nameof(EnableSetpointCrossings)); } }
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public float StandardSetpointCrossings { get => ado; set { if (ado == value) return; ado = value; OnPropertyChanged(nameof(StandardSetpointCrossings)); } }
        [DataMember, Display(Name = "SetpointCrossings", ResourceType = typeof(Strings))]
        public float LimitSetpointCrossings { get => adp; set { if (adp == value) return; adp = value; OnPropertyChanged(nameof(LimitSetpointCrossings)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 50.
        /// </summary>
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public bool EnableLoadFactor { get => adq; set { if (adq == value) return; adq = value; OnPropertyChanged(nameof(EnableLoadFactor)); } }
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public float StandardLoadFactor { get => adr; set { if (adr == value) return; adr = value; OnPropertyChanged(nameof(StandardLoadFactor)); } }
        [DataMember, Display(Name = "LoadFactor", ResourceType = typeof(Strings))]
        public float LimitLoadFactor { get => ads; set { if (ads == value) return; ads = value; OnPropertyChanged(nameof(LimitLoadFactor)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public bool EnablePositionTravel { get => adt; set { if (adt == value) return; adt = value; OnPropertyChanged(nameof(EnablePositionTravel)); } }
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public float StandardPositionTravel { get => adu; set { if (adu == value) return; adu = value; OnPropertyChanged(nameof(StandardPositionTravel)); } }
        [DataMember, Display(Name = "PositionTravel", ResourceType = typeof(Strings))]
        public float LimitPositionTravel { get => adv; set { if (adv == value) return; adv = value; OnPropertyChanged(nameof(LimitPositionTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84. Reversal-type KPIs default to 84 and
        /// travel-type ones to 42 throughout this class.
        /// </summary>
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public bool EnablePositionReversals { get => adw; set { if (adw == value) return; adw = value; OnPropertyChanged(nameof(EnablePositionReversals)); } }
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public float StandardPositionReversals { get => adx; set { if (adx == value) return; adx = value; OnPropertyChanged(nameof(StandardPositionReversals)); } }
        [DataMember, Display(Name = "PositionReversals", ResourceType = typeof(Strings))]
        public float LimitPositionReversals { get => ady; set { if (ady == value) return; ady = value; OnPropertyChanged(nameof(LimitPositionReversals)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public bool EnableSetpointTravel { get => adz; set { if (adz == value) return; adz = value; OnPropertyChanged(nameof(EnableSetpointTravel)); } }
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public float StandardSetpointTravel { get => aea; set { if (aea == value) return; aea = value; OnPropertyChanged(nameof(StandardSetpointTravel)); } }
        [DataMember, Display(Name = "SetpointTravel", ResourceType = typeof(Strings))]
        public float LimitSetpointTravel { get => aeb; set { if (aeb == value) return; aeb = value; OnPropertyChanged(nameof(LimitSetpointTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public bool EnableSetpointReversals { get => aec; set { if (aec == value) return; aec = value; OnPropertyChanged(nameof(EnableSetpointReversals)); } }
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public float StandardSetpointReversals { get => aed; set { if (aed == value) return; aed = value; OnPropertyChanged(nameof(StandardSetpointReversals)); } }
        [DataMember, Display(Name = "SetpointReversals", ResourceType = typeof(Strings))]
        public float LimitSetpointReversals { get => aee; set { if (aee == value) return; aee = value; OnPropertyChanged(nameof(LimitSetpointReversals)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 42.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public bool EnableDifferentialPressureTravel { get => aef; set { if (aef == value) return; aef = value; OnPropertyChanged(nameof(EnableDifferentialPressureTravel)); } }
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public float StandardDifferentialPressureTravel { get => aeg; set { if (aeg == value) return; aeg = value; OnPropertyChanged(nameof(StandardDifferentialPressureTravel)); } }
        [DataMember, Display(Name = "DifferentialPressureTravel", ResourceType = typeof(Strings))]
        public float LimitDifferentialPressureTravel { get => aeh; set { if (aeh == value) return; aeh = value; OnPropertyChanged(nameof(LimitDifferentialPressureTravel)); } }
        /// <summary>
        /// Starts enabled, with standard 0 and limit 84.
        /// </summary>
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public bool EnableDifferentialPressureReversals { get => aei; set { if (aei == value) return; aei = value; OnPropertyChanged(nameof(EnableDifferentialPressureReversals)); } }
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public float StandardDifferentialPressureReversals { get => aej; set { if (aej == value) return; aej = value; OnPropertyChanged(nameof(StandardDifferentialPressureReversals)); } }
        [DataMember, Display(Name = "DifferentialPressureReversals", ResourceType = typeof(Strings))]
        public float LimitDifferentialPressureReversals { get => aek; set { if (aek == value) return; aek = value; OnPropertyChanged(nameof(LimitDifferentialPressureReversals)); } }
        /// <summary>
        /// This is the only triple whose standard does not start at 0: standard 20, limit 50,
        /// enabled.
        /// </summary>
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public bool EnableSaturedTime { get => ael; set { if (ael == value) return; ael = value; OnPropertyChanged(nameof(EnableSaturedTime)); } }
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public float StandardSaturedTime { get => aem; set { if (aem == value) return; aem = value; OnPropertyChanged(nameof(StandardSaturedTime)); } }
        [DataMember, Display(Name = "SaturedTime", ResourceType = typeof(Strings))]
        public float LimitSaturedTime { get => aen; set { if (aen == value) return; aen = value; OnPropertyChanged(nameof(LimitSaturedTime)); } }

        /// <summary>
        /// This pair uses the Enabled prefix rather than Enable, and its values are double rather
        /// than float. Member names and types are part of the contract, so renaming them or
        /// narrowing them to float changes the payload.
        /// </summary>
        [DataMember, Display(Name = "AbsDifTravelPositionSetpoint", ResourceType = typeof(Strings))]
        public bool EnabledAbsDifTravelPositionSetpoint { get => aeo; set { if (aeo == value) return; aeo = value; OnPropertyChanged(nameof(EnabledAbsDifTravelPositionSetpoint)); } }
        /// <summary>
        /// Starts at 25, with the matching standard at 0.
        /// </summary>
        [DataMember]
        public double LimitAbsDifTravelPositionSetpoint { get => aep; set { if (aep == value) return; aep = value; OnPropertyChanged(nameof(LimitAbsDifTravelPositionSetpoint)); } }
        [DataMember]
        public double StandardAbsDifTravelPositionSetpoint { get => aeq; set { if (aeq == value) return; aeq = value; OnPropertyChanged(nameof(StandardAbsDifTravelPositionSetpoint)); } }
        /// <summary>
        /// Starts enabled, with limit 25 and standard 0.
        /// </summary>
        [DataMember, Display(Name = "AbsDifReversalsPositionSetpoint", ResourceType = typeof(Strings))]
        public bool EnabledAbsDifReversalsPositionSetpoint { get => aer; set { if (aer == value) return; aer = value; OnPropertyChanged(nameof(EnabledAbsDifReversalsPositionSetpoint)); } }
        [DataMember]
        public double LimitAbsDifReversalsPositionSetpoint { get => aes; set { if (aes == value) return; aes = value; OnPropertyChanged(nameof(LimitAbsDifReversalsPositionSetpoint)); } }
        [DataMember]
        public double StandardAbsDifReversalsPositionSetpoint { get => aet; set { if (aet == value) return; aet = value; OnPropertyChanged(nameof(StandardAbsDifReversalsPositionSetpoint)); } }

        /// <summary>
        /// The first status word. The source id and the name are separate members that share one
        /// label, and the setters do not keep them consistent.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa1", ResourceType = typeof(Strings))]
        public int? StatusHexaID { get => aeu; set { if (StatusHexaID == value) return; aeu = value; OnPropertyChanged(nameof(StatusHexaID)); } }
        [DataMember, Display(Name = "StatusHexa1", ResourceType = typeof(Strings))]
        public string StatusHexaName { get => aev; set { if (string.Equals(aev, value, StringComparison.Ordinal)) return; aev = value; OnPropertyChanged(nameof(StatusHexaName)); } }

        /// <summary>
        /// EnableStatus0 through EnableStatus39 line up by index with CodStatus0 through
        /// CodStatus39 and with EnableStatus0ToRisk through EnableStatus39ToRisk. Any added or
        /// removed position must be added to or removed from all three sets together, or the
        /// indexes fall out of step. All start disabled.
        /// </summary>
        [DataMember]
        public bool EnableStatus0 { get => aew; set { if (aew == value) return; aew = value; OnPropertyChanged(nameof(EnableStatus0)); } }
        [DataMember]
        public bool EnableStatus1 { get => aex; set { if (aex == value) return; aex = value; OnPropertyChanged(nameof(EnableStatus1)); } }
        [DataMember]
        public bool EnableStatus2 { get => aey; set { if (aey == value) return; aey = value; OnPropertyChanged(nameof(EnableStatus2)); } }
        [DataMember]
        public bool EnableStatus3 { get => aez; set { if (aez == value) return; aez = value; OnPropertyChanged(nameof(EnableStatus3)); } }
        [DataMember]
        public bool EnableStatus4 { get => afa; set { if (afa == value) return; afa = value; OnPropertyChanged(nameof(EnableStatus4)); } }
        [DataMember]
        public bool EnableStatus5 { get => afb; set { if (afb == value) return; afb = value; OnPropertyChanged(nameof(EnableStatus5)); } }
        [DataMember]
        public bool EnableStatus6 { get => afc; set { if (afc == value) return; afc = value; OnPropertyChanged(nameof(EnableStatus6)); } }
        [DataMember]
        public bool EnableStatus7 { get => afd; set { if (afd == value) return; afd = value; OnPropertyChanged(nameof(EnableStatus7)); } }
        [DataMember]
        public bool EnableStatus8 { get => afe; set { if (afe == value) return; afe = value; OnPropertyChanged(nameof(EnableStatus8)); } }
        [DataMember]
        public bool EnableStatus9 { get => aff; set { if (aff == value) return; aff = value; OnPropertyChanged(nameof(EnableStatus9)); } }
        [DataMember]
        public bool EnableStatus10 { get => afg; set { if (afg == value) return; afg = value; OnPropertyChanged(nameof(EnableStatus10)); } }
        [DataMember]
        public bool EnableStatus11 { get => afh; set { if (afh == value) return; afh = value; OnPropertyChanged(nameof(EnableStatus11)); } }
        [DataMember]
        public bool EnableStatus12 { get => afi; set { if (afi == value) return; afi = value; OnPropertyChanged(nameof(EnableStatus12)); } }
        [DataMember]
        public bool EnableStatus13 { get => afj; set { if (afj == value) return; afj = value; OnPropertyChanged(nameof(EnableStatus13)); } }
        [DataMember]
        public bool EnableStatus14 { get => afk; set { if (afk == value) return; afk = value; OnPropertyChanged(nameof(EnableStatus14)); } }
        [DataMember]
        public bool EnableStatus15 { get => afl; set { if (afl == value) return; afl = value; OnPropertyChanged(nameof(EnableStatus15)); } }
        [DataMember]
        public bool EnableStatus16 { get => afm; set { if (afm == value) return; afm = value; OnPropertyChanged(nameof(EnableStatus16)); } }
        [DataMember]
        public bool EnableStatus17 { get => afn; set { if (afn == value) return; afn = value; OnPropertyChanged(nameof(EnableStatus17)); } }
        [DataMember]
        public bool EnableStatus18 { get => afo; set { if (afo == value) return; afo = value; OnPropertyChanged(nameof(EnableStatus18)); } }
        [DataMember]
        public bool EnableStatus19 { get => afp; set { if (afp == value) return; afp = value; OnPropertyChanged(nameof(EnableStatus19)); } }
        [DataMember]
        public bool EnableStatus20 { get => afq; set { if (afq == value) return; afq = value; OnPropertyChanged(nameof(EnableStatus20)); } }
        [DataMember]
        public bool EnableStatus21 { get => afr; set { if (afr == value) return; afr = value; OnPropertyChanged(nameof(EnableStatus21)); } }
        [DataMember]
        public bool EnableStatus22 { get => afs; set { if (afs == value) return; afs = value; OnPropertyChanged(nameof(EnableStatus22)); } }
        [DataMember]
        public bool EnableStatus23 { get => aft; set { if (aft == value) return; aft = value; OnPropertyChanged(nameof(EnableStatus23)); } }
        [DataMember]
        public bool EnableStatus24 { get => afu; set { if (afu == value) return; afu = value; OnPropertyChanged(nameof(EnableStatus24)); } }
        [DataMember]
        public bool EnableStatus25 { get => afv; set { if (afv == value) return; afv = value; OnPropertyChanged(nameof(EnableStatus25)); } }
        [DataMember]
        public bool EnableStatus26 { get => afw; set { if (afw == value) return; afw = value; OnPropertyChanged(nameof(EnableStatus26)); } }
        [DataMember]
        public bool EnableStatus27 { get => afx; set { if (afx == value) return; afx = value; OnPropertyChanged(nameof(EnableStatus27)); } }
        [DataMember]
        public bool EnableStatus28 { get => afy; set { if (afy == value) return; afy = value; OnPropertyChanged(nameof(EnableStatus28)); } }
        [DataMember]
        public bool EnableStatus29 { get => afz; set { if (afz == value) return; afz = value; OnPropertyChanged(nameof(EnableStatus29)); } }
        [DataMember]
        public bool EnableStatus30 { get => aga; set { if (aga == value) return; aga = value; OnPropertyChanged(nameof(EnableStatus30)); } }
        [DataMember]
        public bool EnableStatus31 { get => agb; set { if (agb == value) return; agb = value; OnPropertyChanged(nameof(EnableStatus31)); } }
        [DataMember]
        public bool EnableStatus32 { get => agc; set { if (agc == value) return; agc = value; OnPropertyChanged(nameof(EnableStatus32)); } }
        [DataMember]
        public bool EnableStatus33 { get => agd; set { if (agd == value) return; agd = value; OnPropertyChanged(nameof(EnableStatus33)); } }
        [DataMember]
        public bool EnableStatus34 { get => age; set { if (age == value) return; age = value; OnPropertyChanged(nameof(EnableStatus34)); } }
        [DataMember]
        public bool EnableStatus35 { get => agf; set { if (agf == value) return; agf = value; OnPropertyChanged(nameof(EnableStatus35)); } }
        [DataMember]
        public bool EnableStatus36 { get => agg; set { if (agg == value) return; agg = value; OnPropertyChanged(nameof(EnableStatus36)); } }
        [DataMember]
        public bool EnableStatus37 { get => agh; set { if (agh == value) return; agh = value; OnPropertyChanged(nameof(EnableStatus37)); } }
        [DataMember]
        public bool EnableStatus38 { get => agi; set { if (agi == value) return; agi = value; OnPropertyChanged(nameof(EnableStatus38)); } }
        [DataMember]
        public bool EnableStatus39 { get => agj; set { if (agj == value) return; agj = value; OnPropertyChanged(nameof(EnableStatus39)); } }
        /// <summary>
        /// CodStatusN holds the code for position N. Null means no code is assigned, and null
        /// compared with null raises no notification.
        /// </summary>
        [DataMember]
        public int? CodStatus0 { get => agk; set { if (CodStatus0 == value) return; agk = value; OnPropertyChanged(nameof(CodStatus0)); } }
        [DataMember]
        public int? CodStatus1 { get => agl; set { if (CodStatus1 == value) return; agl = value; OnPropertyChanged(nameof(CodStatus1)); } }
        [DataMember]
        public int? CodStatus2 { get => agm; set { if (CodStatus2 == value) return; agm = value; OnPropertyChanged(nameof(CodStatus2)); } }
        [DataMember]
        public int? CodStatus3 { get => agn; set { if (CodStatus3 == value) return; agn = value; OnPropertyChanged(nameof(CodStatus3)); } }
        [DataMember]
        public int? CodStatus4 { get => ago; set { if (CodStatus4 == value) return; ago = value; OnPropertyChanged(nameof(CodStatus4)); } }
        [DataMember]
        public int? CodStatus5 { get => agp; set { if (CodStatus5 == value) return; agp = value; OnPropertyChanged(nameof(CodStatus5)); } }
        [DataMember]
        public int? CodStatus6 { get => agq; set { if (CodStatus6 == value) return; agq = value; OnPropertyChanged(nameof(CodStatus6)); } }
        [DataMember]
        public int? CodStatus7 { get => agr; set { if (CodStatus7 == value) return; agr = value; OnPropertyChanged(nameof(CodStatus7)); } }
        [DataMember]
        public int? CodStatus8 { get => ags; set { if (CodStatus8 == value) return; ags = value; OnPropertyChanged(nameof(CodStatus8)); } }
        [DataMember]
        public int? CodStatus9 { get => agt; set { if (CodStatus9 == value) return; agt = value; OnPropertyChanged(nameof(CodStatus9)); } }
        [DataMember]
        public int? CodStatus10 { get => agu; set { if (CodStatus10 == value) return; agu = value; OnPropertyChanged(nameof(CodStatus10)); } }
        [DataMember]
        public int? CodStatus11 { get => agv; set { if (CodStatus11 == value) return; agv = value; OnPropertyChanged(nameof(CodStatus11)); } }
        [DataMember]
        public int? CodStatus12 { get => agw; set { if (CodStatus12 == value) return; agw = value; OnPropertyChanged(nameof(CodStatus12)); } }
        [DataMember]
        public int? CodStatus13 { get => agx; set { if (CodStatus13 == value) return; agx = value; OnPropertyChanged(nameof(CodStatus13)); } }
        [DataMember]
        public int? CodStatus14 { get => agy; set { if (CodStatus14 == value) return; agy = value; OnPropertyChanged(nameof(CodStatus14)); } }
        [DataMember]
        public int? CodStatus15 { get => agz; set { if (CodStatus15 == value) return; agz = value; OnPropertyChanged(nameof(CodStatus15)); } }
        [DataMember]
        public int? CodStatus16 { get => aha; set { if (CodStatus16 == value) return; aha = value; OnPropertyChanged(nameof(CodStatus16)); } }
        [DataMember]
        public int? CodStatus17 { get => ahb; set { if (CodStatus17 == value) return; ahb = value; OnPropertyChanged(nameof(CodStatus17)); } }
        [DataMember]
        public int? CodStatus18 { get => ahc; set { if (CodStatus18 == value) return; ahc = value; OnPropertyChanged(nameof(CodStatus18)); } }
        [DataMember]
        public int? CodStatus19 { get => ahd; set { if (CodStatus19 == value) return; ahd = value; OnPropertyChanged(nameof(CodStatus19)); } }
        [DataMember]
        public int? CodStatus20 { get => ahe; set { if (CodStatus20 == value) return; ahe = value; OnPropertyChanged(nameof(CodStatus20)); } }
        [DataMember]
        public int? CodStatus21 { get => ahf; set { if (CodStatus21 == value) return; ahf = value; OnPropertyChanged(nameof(CodStatus21)); } }
        [DataMember]
        public int? CodStatus22 { get => ahg; set { if (CodStatus22 == value) return; ahg = value; OnPropertyChanged(nameof(CodStatus22)); } }
        [DataMember]
        public int? CodStatus23 { get => ahh; set { if (CodStatus23 == value) return; ahh = value; OnPropertyChanged(nameof(CodStatus23)); } }
        [DataMember]
        public int? CodStatus24 { get => ahi; set { if (CodStatus24 == value) return; ahi = value; OnPropertyChanged(nameof(CodStatus24)); } }
        [DataMember]
        public int? CodStatus25 { get => ahj; set { if (CodStatus25 == value) return; ahj = value; OnPropertyChanged(nameof(CodStatus25)); } }
        [DataMember]
        public int? CodStatus26 { get => ahk; set { if (CodStatus26 == value) return; ahk = value; OnPropertyChanged(nameof(CodStatus26)); } }
        [DataMember]
        public int? CodStatus27 { get => ahl; set { if (CodStatus27 == value) return; ahl = value; OnPropertyChanged(nameof(CodStatus27)); } }
        [DataMember]
        public int? CodStatus28 { get => ahm; set { if (CodStatus28 == value) return; ahm = value; OnPropertyChanged(nameof(CodStatus28)); } }
        [DataMember]
        public int? CodStatus29 { get => ahn; set { if (CodStatus29 == value) return; ahn = value; OnPropertyChanged(nameof(CodStatus29)); } }
        [DataMember]
        public int? CodStatus30 { get => aho; set { if (CodStatus30 == value) return; aho = value; OnPropertyChanged(nameof(CodStatus30)); } }
        [DataMember]
        public int? CodStatus31 { get => ahp; set { if (CodStatus31 == value) return; ahp = value; OnPropertyChanged(nameof(CodStatus31)); } }
        [DataMember]
        public int? CodStatus32 { get => ahq; set { if (CodStatus32 == value) return; ahq = value; OnPropertyChanged(nameof(CodStatus32)); } }
        [DataMember]
        public int? CodStatus33 { get => ahr; set { if (CodStatus33 == value) return; ahr = value; OnPropertyChanged(nameof(CodStatus33)); } }
        [DataMember]
        public int? CodStatus34 { get => ahs; set { if (CodStatus34 == value) return; ahs = value; OnPropertyChanged(nameof(CodStatus34)); } }
        [DataMember]
        public int? CodStatus35 { get => aht; set { if (CodStatus35 == value) return; aht = value; OnPropertyChanged(nameof(CodStatus35)); } }
        [DataMember]
        public int? CodStatus36 { get => ahu; set { if (CodStatus36 == value) return; ahu = value; OnPropertyChanged(nameof(CodStatus36)); } }
        [DataMember]
        public int? CodStatus37 { get => ahv; set { if (CodStatus37 == value) return; ahv = value; OnPropertyChanged(nameof(CodStatus37)); } }
        [DataMember]
        public int? CodStatus38 { get => ahw; set { if (CodStatus38 == value) return; ahw = value; OnPropertyChanged(nameof(CodStatus38)); } }
        [DataMember]
        public int? CodStatus39 { get => ahx; set { if (CodStatus39 == value) return; ahx = value; OnPropertyChanged(nameof(CodStatus39)); } }
        /// <summary>
        /// The second status word mirrors the first: forty enable flags, forty codes and forty risk
        /// flags, each set with a 2_ infix in the member name.
        /// </summary>
        [DataMember, Display(Name = "StatusHexa2", ResourceType = typeof(Strings))]
        public int? StatusHexa2ID { get => ahy; set { if (StatusHexa2ID == value) return; ahy = value; OnPropertyChanged(nameof(StatusHexa2ID)); } }
        [DataMember, Display(Name = "StatusHexa2", ResourceType = typeof(Strings))]
        public string StatusHexa2Name { get => ahz; set { if (string.Equals(ahz, value, StringComparison.Ordinal)) return; ahz = value; OnPropertyChanged(nameof(StatusHexa2Name)); } }

        /// <summary>
        /// EnableStatus2_N pairs by index with CodStatus2_N and with EnableStatus2_NToRisk.
        /// </summary>
        [DataMember]
        public bool EnableStatus2_0 { get => aia; set { if (aia == value) return; aia = value; OnPropertyChanged(nameof(EnableStatus2_0)); } }
        [DataMember]
        public bool EnableStatus2_1 { get => aib; set { if (aib == value) return; aib = value; OnPropertyChanged(nameof(EnableStatus2_1)); } }
        [DataMember]
        public bool EnableStatus2_2 { get => aic; set { if (aic == value) return; aic = value; OnPropertyChanged(nameof(EnableStatus2_2)); } }
        [DataMember]
        public bool EnableStatus2_3 { get => aid; set { if (aid == value) return; aid = value; OnPropertyChanged(nameof(EnableStatus2_3)); } }
        [DataMember]
        public bool EnableStatus2_4 { get => aie; set { if (aie == value) return; aie = value; OnPropertyChanged(nameof(EnableStatus2_4)); } }
        [DataMember]
        public bool EnableStatus2_5 { get => aif; set { if (aif == value) return; aif = value; OnPropertyChanged(nameof(EnableStatus2_5)); } }
        [DataMember]
        public bool EnableStatus2_6 { get => aig; set { if (aig == value) return; aig = value; OnPropertyChanged(nameof(EnableStatus2_6)); } }
        [DataMember]
        public bool EnableStatus2_7 { get => aih; set { if (aih == value) return; aih = value; OnPropertyChanged(nameof(EnableStatus2_7)); } }
        [DataMember]
        public bool EnableStatus2_8 { get => aii; set { if (aii == value) return; aii = value; OnPropertyChanged(nameof(EnableStatus2_8)); } }
        [DataMember]
        public bool EnableStatus2_9 { get => aij; set { if (aij == value) return; aij = value; OnPropertyChanged(nameof(EnableStatus2_9)); } }
        [DataMember]
        public bool EnableStatus2_10 { get => aik; set { if (aik == value) return; aik = value; OnPropertyChanged(nameof(EnableStatus2_10)); } }
        [DataMember]
        public bool EnableStatus2_11 { get => ail; set { if (ail == value) return; ail = value; OnPropertyChanged(nameof(EnableStatus2_11)); } }
        [DataMember]
        public bool EnableStatus2_12 { get => aim; set { if (aim == value) return; aim = value; OnPropertyChanged(nameof(EnableStatus2_12)); } }
        [DataMember]
        public bool EnableStatus2_13 { get => ain; set { if (ain == value) return; ain = value; OnPropertyChanged(nameof(EnableStatus2_13)); } }
        [DataMember]
        public bool EnableStatus2_14 { get => aio; set { if (aio == value) return; aio = value; OnPropertyChanged(nameof(EnableStatus2_14)); } }
        [DataMember]
        public bool EnableStatus2_15 { get => aip; set { if (aip == value) return; aip = value; OnPropertyChanged(nameof(EnableStatus2_15)); } }
        [DataMember]
        public bool EnableStatus2_16 { get => aiq; set { if (aiq == value) return; aiq = value; OnPropertyChanged(nameof(EnableStatus2_16)); } }
        [DataMember]
        public bool EnableStatus2_17 { get => air; set { if (air == value) return; air = value; OnPropertyChanged(nameof(EnableStatus2_17)); } }
        [DataMember]
        public bool EnableStatus2_18 { get => ais; set { if (ais == value) return; ais = value; OnPropertyChanged(nameof(EnableStatus2_18)); } }
        [DataMember]
        public bool EnableStatus2_19 { get => ait; set { if (ait == value) return; ait = value; OnPropertyChanged(nameof(EnableStatus2_19)); } }
        [DataMember]
        public bool EnableStatus2_20 { get => aiu; set { if (aiu == value) return; aiu = value; OnPropertyChanged(nameof(EnableStatus2_20)); } }
        [DataMember]
        public bool EnableStatus2_21 { get => aiv; set { if (aiv == value) return; aiv = value; OnPropertyChanged(nameof(EnableStatus2_21)); } }
        [DataMember]
        public bool EnableStatus2_22 { get => aiw; set { if (aiw == value) return; aiw = value; OnPropertyChanged(nameof(EnableStatus2_22)); } }
        [DataMember]
        public bool EnableStatus2_23 { get => aix; set { if (aix == value) return; aix = value; OnPropertyChanged(nameof(EnableStatus2_23)); } }
        [DataMember]
        public bool EnableStatus2_24 { get => aiy; set { if (aiy == value) return; aiy = value; OnPropertyChanged(nameof(EnableStatus2_24)); } }
        [DataMember]
        public bool EnableStatus2_25 { get => aiz; set { if (aiz == value) return; aiz = value; OnPropertyChanged(nameof(EnableStatus2_25)); } }
        [DataMember]
        public bool EnableStatus2_26 { get => aja; set { if (aja == value) return; aja = value; OnPropertyChanged(nameof(EnableStatus2_26)); } }
        [DataMember]
        public bool EnableStatus2_27 { get => ajb; set { if (ajb == value) return; ajb = value; OnPropertyChanged(nameof(EnableStatus2_27)); } }
        [DataMember]
        public bool EnableStatus2_28 { get => ajc; set { if (ajc == value) return; ajc = value; OnPropertyChanged(nameof(EnableStatus2_28)); } }
        [DataMember]
        public bool EnableStatus2_29 { get => ajd; set { if (ajd == value) return; ajd = value; OnPropertyChanged(nameof(EnableStatus2_29)); } }
        [DataMember]
        public bool EnableStatus2_30 { get => aje; set { if (aje == value) return; aje = value; OnPropertyChanged(nameof(EnableStatus2_30)); } }
        [DataMember]
        public bool EnableStatus2_31 { get => ajf; set { if (ajf == value) return; ajf = value; OnPropertyChanged(nameof(EnableStatus2_31)); } }
        [DataMember]
        public bool EnableStatus2_32 { get => ajg; set { if (ajg == value) return; ajg = value; OnPropertyChanged(nameof(EnableStatus2_32)); } }
        [DataMember]
        public bool EnableStatus2_33 { get => ajh; set { if (ajh == value) return; ajh = value; OnPropertyChanged(nameof(EnableStatus2_33)); } }
        [DataMember]
        public bool EnableStatus2_34 { get => aji; set { if (aji == value) return; aji = value; OnPropertyChanged(nameof(EnableStatus2_34)); } }
        [DataMember]
        public bool EnableStatus2_35 { get => ajj; set { if (ajj == value) return; ajj = value; OnPropertyChanged(nameof(EnableStatus2_35)); } }
        [DataMember]
        public bool EnableStatus2_36 { get => ajk; set { if (ajk == value) return; ajk = value; OnPropertyChanged(nameof(EnableStatus2_36)); } }
        [DataMember]
        public bool EnableStatus2_37 { get => ajl; set { if (ajl == value) return; ajl = value; OnPropertyChanged(nameof(EnableStatus2_37)); } }
        [DataMember]
        public bool EnableStatus2_38 { get => ajm; set { if (ajm == value) return; ajm = value; OnPropertyChanged(nameof(EnableStatus2_38)); } }
        [DataMember]
        public bool EnableStatus2_39 { get => ajn; set { if (ajn == value) return; ajn = value; OnPropertyChanged(nameof(EnableStatus2_39)); } }
        /// <summary>
        /// Same null rules as CodStatus0 through CodStatus39.
        /// </summary>
        [DataMember]
        public int? CodStatus2_0 { get => ajo; set { if (CodStatus2_0 == value) return; ajo = value; OnPropertyChanged(nameof(CodStatus2_0)); } }
        [DataMember]
        public int? CodStatus2_1 { get => ajp; set { if (CodStatus2_1 == value) return; ajp = value; OnPropertyChanged(nameof(CodStatus2_1)); } }
        [DataMember]
        public int? CodStatus2_2 { get => ajq; set { if (CodStatus2_2 == value) return; ajq = value; OnPropertyChanged(nameof(CodStatus2_2)); } }
        [DataMember]
        public int? CodStatus2_3 { get => ajr; set { if (CodStatus2_3 == value) return; ajr = value; OnPropertyChanged(nameof(CodStatus2_3)); } }
        [DataMember]
        public int? CodStatus2_4 { get => ajs; set { if (CodStatus2_4 == value) return; ajs = value; OnPropertyChanged(nameof(CodStatus2_4)); } }
        [DataMember]
        public int? CodStatus2_5 { get => ajt; set { if (CodStatus2_5 == value) return; ajt = value; OnPropertyChanged(nameof(CodStatus2_5)); } }
        [DataMember]
        public int? CodStatus2_6 { get => aju; set { if (CodStatus2_6 == value) return; aju = value; OnPropertyChanged(nameof(CodStatus2_6)); } }
        [DataMember]
        public int? CodStatus2_7 { get => ajv; set { if (CodStatus2_7 == value) return; ajv = value; OnPropertyChanged(nameof(CodStatus2_7)); } }
        [DataMember]
        public int? CodStatus2_8 { get => ajw; set { if (CodStatus2_8 == value) return; ajw = value; OnPropertyChanged(nameof(CodStatus2_8)); } }
        [DataMember]
        public int? CodStatus2_9 { get => ajx; set { if (CodStatus2_9 == value) return; ajx = value; OnPropertyChanged(nameof(CodStatus2_9)); } }
        [DataMember]
        public int? CodStatus2_10 { get => ajy; set { if (CodStatus2_10 == value) return; ajy = value; OnPropertyChanged(nameof(CodStatus2_10)); } }
        [DataMember]
        public int? CodStatus2_11 { get => ajz; set { if (CodStatus2_11 == value) return; ajz = value; OnPropertyChanged(nameof(CodStatus2_11)); } }
        [DataMember]
        public int? CodStatus2_12 { get => aka; set { if (CodStatus2_12 == value) return; aka = value; OnPropertyChanged(nameof(CodStatus2_12)); } }
        [DataMember]
        public int? CodStatus2_13 { get => akb; set { if (CodStatus2_13 == value) return; akb = value; OnPropertyChanged(nameof(CodStatus2_13)); } }
        [DataMember]
        public int? CodStatus2_14 { get => akc; set { if (CodStatus2_14 == value) return; akc = value; OnPropertyChanged(nameof(CodStatus2_14)); } }
        [DataMember]
        public int? CodStatus2_15 { get => akd; set { if (CodStatus2_15 == value) return; akd = value; OnPropertyChanged(nameof(CodStatus2_15)); } }
        [DataMember]
        public int? CodStatus2_16 { get => ake; set { if (CodStatus2_16 == value) return; ake = value; OnPropertyChanged(nameof(CodStatus2_16)); } }
        [DataMember]
        public int? CodStatus2_17 { get => akf; set { if (CodStatus2_17 == value) return; akf = value; OnPropertyChanged(nameof(CodStatus2_17)); } }
        [DataMember]
        public int? CodStatus2_18 { get => akg; set { if (CodStatus2_18 == value) return; akg = value; OnPropertyChanged(nameof(CodStatus2_18)); } }
        [DataMember]
        public int? CodStatus2_19 { get => akh; set { if (CodStatus2_19 == value) return; akh = value; OnPropertyChanged(nameof(CodStatus2_19)); } }
        [DataMember]
        public int? CodStatus2_20 { get => aki; set { if (CodStatus2_20 == value) return; aki = value; OnPropertyChanged(nameof(CodStatus2_20)); } }
        [DataMember]
        public int? CodStatus2_21 { get => akj; set { if (CodStatus2_21 == value) return; akj = value; OnPropertyChanged(nameof(CodStatus2_21)); } }
        [DataMember]
        public int? CodStatus2_22 { get => akk; set { if (CodStatus2_22 == value) return; akk = value; OnPropertyChanged(nameof(CodStatus2_22)); } }
        [DataMember]
        public int? CodStatus2_23 { get => akl; set { if (CodStatus2_23 == value) return; akl = value; OnPropertyChanged(nameof(CodStatus2_23)); } }
        [DataMember]
        public int? CodStatus2_24 { get => akm; set { if (CodStatus2_24 == value) return; akm = value; OnPropertyChanged(nameof(CodStatus2_24)); } }
        [DataMember]
        public int? CodStatus2_25 { get => akn; set { if (CodStatus2_25 == value) return; akn = value; OnPropertyChanged(nameof(CodStatus2_25)); } }
        [DataMember]
        public int? CodStatus2_26 { get => ako; set { if (CodStatus2_26 == value) return; ako = value; OnPropertyChanged(nameof(CodStatus2_26)); } }
        [DataMember]
        public int? CodStatus2_27 { get => akp; set { if (CodStatus2_27 == value) return; akp = value; OnPropertyChanged(nameof(CodStatus2_27)); } }
        [DataMember]
        public int? CodStatus2_28 { get => akq; set { if (CodStatus2_28 == value) return; akq = value; OnPropertyChanged(nameof(CodStatus2_28)); } }
        [DataMember]
        public int? CodStatus2_29 { get => akr; set { if (CodStatus2_29 == value) return; akr = value; OnPropertyChanged(nameof(CodStatus2_29)); } }
        [DataMember]
        public int? CodStatus2_30 { get => aks; set { if (CodStatus2_30 == value) return; aks = value; OnPropertyChanged(nameof(CodStatus2_30)); } }
        [DataMember]
        public int? CodStatus2_31 { get => akt; set { if (CodStatus2_31 == value) return; akt = value; OnPropertyChanged(nameof(CodStatus2_31)); } }
        [DataMember]
        public int? CodStatus2_32 { get => aku; set { if (CodStatus2_32 == value) return; aku = value; OnPropertyChanged(nameof(CodStatus2_32)); } }
        [DataMember]
        public int? CodStatus2_33 { get => akv; set { if (CodStatus2_33 == value) return; akv = value; OnPropertyChanged(nameof(CodStatus2_33)); } }
        [DataMember]
        public int? CodStatus2_34 { get => akw; set { if (CodStatus2_34 == value) return; akw = value; OnPropertyChanged(nameof(CodStatus2_34)); } }
        [DataMember]
        public int? CodStatus2_35 { get => akx; set { if (CodStatus2_35 == value) return; akx = value; OnPropertyChanged(nameof(CodStatus2_35)); } }
        [DataMember]
        public int? CodStatus2_36 { get => aky; set { if (CodStatus2_36 == value) return; aky = value; OnPropertyChanged(nameof(CodStatus2_36)); } }
        [DataMember]
        public int? CodStatus2_37 { get => akz; set { if (CodStatus2_37 == value) return; akz = value; OnPropertyChanged(nameof(CodStatus2_37)); } }
        [DataMember]
        public int? CodStatus2_38 { get => ala; set { if (CodStatus2_38 == value) return; ala = value; OnPropertyChanged(nameof(CodStatus2_38)); } }
        [DataMember]
        public int? CodStatus2_39 { get => alb; set { if (CodStatus2_39 == value) return; alb = value; OnPropertyChanged(nameof(CodStatus2_39)); } }

        /// <summary>
        /// Ten nullable positions for the first status word; StatusStringHexaPos2_0 through
        /// StatusStringHexaPos2_9 are the equivalent for the second. Nothing here checks their
        /// values.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos0 { get => alc; set { if (StatusStringHexaPos0 == value) return; alc = value; OnPropertyChanged(nameof(StatusStringHexaPos0)); } }
        [DataMember]
        public int? StatusStringHexaPos1 { get => ald; set { if (StatusStringHexaPos1 == value) return; ald = value; OnPropertyChanged(nameof(StatusStringHexaPos1)); } }
        [DataMember]
        public int? StatusStringHexaPos2 { get => ale; set { if (StatusStringHexaPos2 == value) return; ale = value; OnPropertyChanged(nameof(StatusStringHexaPos2)); } }
        [DataMember]
        public int? StatusStringHexaPos3 { get => alf; set { if (StatusStringHexaPos3 == value) return; alf = value; OnPropertyChanged(nameof(StatusStringHexaPos3)); } }
        [DataMember]
        public int? StatusStringHexaPos4 { get => alg; set { if (StatusStringHexaPos4 == value) return; alg = value; OnPropertyChanged(nameof(StatusStringHexaPos4)); } }
        [DataMember]
        public int? StatusStringHexaPos5 { get => alh; set { if (StatusStringHexaPos5 == value) return; alh = value; OnPropertyChanged(nameof(StatusStringHexaPos5)); } }
        [DataMember]
        public int? StatusStringHexaPos6 { get => ali; set { if (StatusStringHexaPos6 == value) return; ali = value; OnPropertyChanged(nameof(StatusStringHexaPos6)); } }
        [DataMember]
        public int? StatusStringHexaPos7 { get => alj; set { if (StatusStringHexaPos7 == value) return; alj = value; OnPropertyChanged(nameof(StatusStringHexaPos7)); } }
        [DataMember]
        public int? StatusStringHexaPos8 { get => alk; set { if (StatusStringHexaPos8 == value) return; alk = value; OnPropertyChanged(nameof(StatusStringHexaPos8)); } }
        [DataMember]
        public int? StatusStringHexaPos9 { get => all; set { if (StatusStringHexaPos9 == value) return; all = value; OnPropertyChanged(nameof(StatusStringHexaPos9)); } }
        /// <summary>
        /// Positions for the second status word; this set is independent of the first word's
        /// positions.
        /// </summary>
        [DataMember]
        public int? StatusStringHexaPos2_0 { get => alm; set { if (StatusStringHexaPos2_0 == value) return; alm = value; OnPropertyChanged(nameof(StatusStringHexaPos2_0)); } }
        [DataMember]
        public int? StatusStringHexaPos2_1 { get => aln; set { if (StatusStringHexaPos2_1 == value) return; aln = value; OnPropertyChanged(nameof(StatusStringHexaPos2_1)); } }
        [DataMember]
        public int? StatusStringHexaPos2_2 { get => alo; set { if (StatusStringHexaPos2_2 == value) return; alo = value; OnPropertyChanged(nameof(StatusStringHexaPos2_2)); } }
        [DataMember]
        public int? StatusStringHexaPos2_3 { get => alp; set { if (StatusStringHexaPos2_3 == value) return; alp = value; OnPropertyChanged(nameof(StatusStringHexaPos2_3)); } }
        [DataMember]
        public int? StatusStringHexaPos2_4 { get => alq; set { if (StatusStringHexaPos2_4 == value) return; alq = value; OnPropertyChanged(nameof(StatusStringHexaPos2_4)); } }
        [DataMember]
        public int? StatusStringHexaPos2_5 { get => alr; set { if (StatusStringHexaPos2_5 == value) return; alr = value; OnPropertyChanged(nameof(StatusStringHexaPos2_5)); } }
        [DataMember]
        public int? StatusStringHexaPos2_6 { get => als; set { if (StatusStringHexaPos2_6 == value) return; als = value; OnPropertyChanged(nameof(StatusStringHexaPos2_6)); } }
        [DataMember]
        public int? StatusStringHexaPos2_7 { get => alt; set { if (StatusStringHexaPos2_7 == value) return; alt = value; OnPropertyChanged(nameof(StatusStringHexaPos2_7)); } }
        [DataMember]
        public int? StatusStringHexaPos2_8 { get => alu; set { if (StatusStringHexaPos2_8 == value) return; alu = value; OnPropertyChanged(nameof(StatusStringHexaPos2_8)); } }
        [DataMember]
        public int? StatusStringHexaPos2_9 { get => alv; set { if (StatusStringHexaPos2_9 == value) return; alv = value; OnPropertyChanged(nameof(StatusStringHexaPos2_9)); } }

        [DataMember]
        public bool ContinuousMonitoring { get => alw; set { if (alw == value) return; alw = value; OnPropertyChanged(nameof(ContinuousMonitoring)); } }

        /// <summary>
        /// Change detection relies on object.Equals, so whether replacing the rating with an
        /// equal-looking instance notifies depends on RatingDTO's own equality. Changes made inside
        /// the same instance never notify through this member.
        /// </summary>
        [DataMember, Display(Name = "Rating", ResourceType = typeof(Strings))]
        public RatingDTO Rating { get => alx; set { if (object.Equals(alx, value)) return;alx = value; OnPropertyChanged(nameof(Rating)); } }

        /// <summary>
        /// The ToRisk flags below choose which KPIs feed the risk rating, separately from the KPI
        /// enable flags above. All of them start off.
        /// </summary>
        [DataMember]
        public bool EnableAverageErrorToRisk { get => aly; set { if (aly == value) return; aly = value; OnPropertyChanged(nameof(EnableAverageErrorToRisk)); } }
        [DataMember]
        public bool EnableIAEToRisk { get => alz; set { if (alz == value) return; alz = value; OnPropertyChanged(nameof(EnableIAEToRisk)); } }
        [DataMember]
        public bool EnableSetpointCrossingsToRisk { get => ama; set { if (ama == value) return; ama = value; OnPropertyChanged(nameof(EnableSetpointCrossingsToRisk)); } }
        [DataMember]
        public bool EnableLoadFactorToRisk { get => amb; set { if (amb == value) return; amb = value; OnPropertyChanged(nameof(EnableLoadFactorToRisk)); } }
        [DataMember]
        public bool EnablePositionTravelToRisk { get => amc; set { if (amc == value) return; amc = value; OnPropertyChanged(nameof(EnablePositionTravelToRisk)); } }
        [DataMember]
        public bool EnablePositionReversalsToRisk { get => amd; set { if (amd == value) return; amd = value; OnPropertyChanged(nameof(EnablePositionReversalsToRisk)); } }
        [DataMember]
        public bool EnableSetpointTravelToRisk { get => ame; set { if (ame == value) return; ame = value; OnPropertyChanged(nameof(EnableSetpointTravelToRisk)); } }
        [DataMember]
        public bool EnableSetpointReversalsToRisk { get => amf; set { if (amf == value) return; amf = value; OnPropertyChanged(nameof(EnableSetpointReversalsToRisk)); } }
        [DataMember]
        public bool EnableDifferentialPressureTravelToRisk { get => amg; set { if (amg == value) return; amg = value; OnPropertyChanged(nameof(EnableDifferentialPressureTravelToRisk)); } }
        [DataMember]
        public bool EnableDifferentialPressureReversalsToRisk { get => amh; set { if (amh == value) return; amh = value; OnPropertyChanged(nameof(EnableDifferentialPressureReversalsToRisk)); } }
        [DataMember]
        public bool EnableSaturedTimeToRisk { get => ami; set { if (ami == value) return; ami = value; OnPropertyChanged(nameof(EnableSaturedTimeToRisk)); } }

        /// <summary>
        /// These two flags and the AbsDif ToRisk flags further down are distinct members; setting
        /// one has no effect on the other.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointTravelToRisk { get => amj; set { if (amj == value) return; amj = value; OnPropertyChanged(nameof(EnableDifPositionSetpointTravelToRisk)); } }
        [DataMember]
        public bool EnableDifPositionSetpointReversalsToRisk { get => amk; set { if (amk == value) return; amk = value; OnPropertyChanged(nameof(EnableDifPositionSetpointReversalsToRisk)); } }
        /// <summary>
        /// Starts at 5.
        /// </summary>
        [DataMember]
        public float MinTravelToCalculateDifference { get => aml; set { if (aml == value) return; aml = value; OnPropertyChanged(nameof(MinTravelToCalculateDifference)); } }
        /// <summary>
        /// Starts at 10.
        /// </summary>
        [DataMember]
        public float MinReversalsToCalculateDifference { get => amm; set { if (amm == value) return; amm = value; OnPropertyChanged(nameof(MinReversalsToCalculateDifference)); } }

        /// <summary>
        /// Starts enabled, with standard 0 and limit 25.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointTravel { get => amn; set { if (amn == value) return; amn = value; OnPropertyChanged(nameof(EnableDifPositionSetpointTravel)); } }
        [DataMember]
        public bool AbsDifTravelPositionSetpointToRisk { get => amo; set { if (amo == value) return; amo = value; OnPropertyChanged(nameof(AbsDifTravelPositionSetpointToRisk)); } }
        [DataMember]
        public bool AbsDifReversalsPositionSetpointToRisk { get => amp; set { if (amp == value) return; amp = value; OnPropertyChanged(nameof(AbsDifReversalsPositionSetpointToRisk)); } }
        [DataMember]
        public float StandardDifPositionSetpointTravel { get => amq; set { if (amq == value) return; amq = value; OnPropertyChanged(nameof(StandardDifPositionSetpointTravel)); } }
        [DataMember]
        public float LimitDifPositionSetpointTravel { get => amr; set { if (amr == value) return; amr = value; OnPropertyChanged(nameof(LimitDifPositionSetpointTravel)); } }

        /// <summary>
        /// Starts enabled, with standard 0 and limit 25.
        /// </summary>
        [DataMember]
        public bool EnableDifPositionSetpointReversals { get => ams; set { if (ams == value) return; ams = value; OnPropertyChanged(nameof(EnableDifPositionSetpointReversals)); } }
        [DataMember]
        public float StandardDifPositionSetpointReversals { get => amt; set { if (amt == value) return; amt = value; OnPropertyChanged(nameof(StandardDifPositionSetpointReversals)); } }
        [DataMember]
        public float LimitDifPositionSetpointReversals { get => amu; set { if (amu == value) return; amu = value; OnPropertyChanged(nameof(LimitDifPositionSetpointReversals)); } }

        /// <summary>
        /// Risk switches for each status position, indexed like EnableStatusN and EnableStatus2_N.
        /// All start off.
        /// </summary>
        [DataMember] public bool EnableStatus0ToRisk { get => amv; set { if (amv == value) return; amv = value; OnPropertyChanged(nameof(EnableStatus0ToRisk)); } }
        [DataMember] public bool EnableStatus1ToRisk { get => amw; set { if (amw == value) return; amw = value; OnPropertyChanged(nameof(EnableStatus1ToRisk)); } }
        [DataMember] public bool EnableStatus2ToRisk { get => amx; set { if (amx == value) return; amx = value; OnPropertyChanged(nameof(EnableStatus2ToRisk)); } }
        [DataMember] public bool EnableStatus3ToRisk { get => amy; set { if (amy == value) return; amy = value; OnPropertyChanged(nameof(EnableStatus3ToRisk)); } }
        [DataMember] public bool EnableStatus4ToRisk { get => amz; set { if (amz == value) return; amz = value; OnPropertyChanged(nameof(EnableStatus4ToRisk)); } }
        [DataMember] public bool EnableStatus5ToRisk { get => ana; set { if (ana == value) return; ana = value; OnPropertyChanged(nameof(EnableStatus5ToRisk)); } }
        [DataMember] public bool EnableStatus6ToRisk { get => anb; set { if (anb == value) return; anb = value; OnPropertyChanged(nameof(EnableStatus6ToRisk)); } }
        [DataMember] public bool EnableStatus7ToRisk { get => anc; set { if (anc == value) return; anc = value; OnPropertyChanged(nameof(EnableStatus7ToRisk)); } }
        [DataMember] public bool EnableStatus8ToRisk { get => ane; set { if (ane == value) return; ane = value; OnPropertyChanged(nameof(EnableStatus8ToRisk)); } }
        [DataMember] public bool EnableStatus9ToRisk { get => anf; set { if (anf == value) return; anf = value; OnPropertyChanged(nameof(EnableStatus9ToRisk)); } }
        [DataMember] public bool EnableStatus10ToRisk { get => ang; set { if (ang == value) return; ang = value; OnPropertyChanged(nameof(EnableStatus10ToRisk)); } }
        [DataMember] public bool EnableStatus11ToRisk { get => anh; set { if (anh == value) return; anh = value; OnPropertyChanged(nameof(EnableStatus11ToRisk)); } }
        [DataMember] public bool EnableStatus12ToRisk { get => ani; set { if (ani == value) return; ani = value; OnPropertyChanged(nameof(EnableStatus12ToRisk)); } }
        [DataMember] public bool EnableStatus13ToRisk { get => anj; set { if (anj == value) return; anj = value; OnPropertyChanged(nameof(EnableStatus13ToRisk)); } }
        [DataMember] public bool EnableStatus14ToRisk { get => ank; set { if (ank == value) return; ank = value; OnPropertyChanged(nameof(EnableStatus14ToRisk)); } }
        [DataMember] public bool EnableStatus15ToRisk { get => anl; set { if (anl == value) return; anl = value; OnPropertyChanged(nameof(EnableStatus15ToRisk)); } }
        [DataMember] public bool EnableStatus16ToRisk { get => anm; set { if (anm == value) return; anm = value; OnPropertyChanged(nameof(EnableStatus16ToRisk)); } }
        [DataMember] public bool EnableStatus17ToRisk { get => ann; set { if (ann == value) return; ann = value; OnPropertyChanged(nameof(EnableStatus17ToRisk)); } }
        [DataMember] public bool EnableStatus18ToRisk { get => ano; set { if (ano == value) return; ano = value; OnPropertyChanged(nameof(EnableStatus18ToRisk)); } }
        [DataMember] public bool EnableStatus19ToRisk { get => anp; set { if (anp == value) return; anp = value; OnPropertyChanged(nameof(EnableStatus19ToRisk)); } }
        [DataMember] public bool EnableStatus20ToRisk { get => anq; set { if (anq == value) return; anq = value; OnPropertyChanged(nameof(EnableStatus20ToRisk)); } }
        [DataMember] public bool EnableStatus21ToRisk { get => anr; set { if (anr == value) return; anr = value; OnPropertyChanged(nameof(EnableStatus21ToRisk)); } }
        [DataMember] public bool EnableStatus22ToRisk { get => ans; set { if (ans == value) return; ans = value; OnPropertyChanged(nameof(EnableStatus22ToRisk)); } }
        [DataMember] public bool EnableStatus23ToRisk { get => ant; set { if (ant == value) return; ant = value; OnPropertyChanged(nameof(EnableStatus23ToRisk)); } }
        [DataMember] public bool EnableStatus24ToRisk { get => anu; set { if (anu == value) return; anu = value; OnPropertyChanged(nameof(EnableStatus24ToRisk)); } }
        [DataMember] public bool EnableStatus25ToRisk { get => anv; set { if (anv == value) return; anv = value; OnPropertyChanged(nameof(EnableStatus25ToRisk)); } }
        [DataMember] public bool EnableStatus26ToRisk { get => anw; set { if (anw == value) return; anw = value; OnPropertyChanged(nameof(EnableStatus26ToRisk)); } }
        [DataMember] public bool EnableStatus27ToRisk { get => anx; set { if (anx == value) return; anx = value; OnPropertyChanged(nameof(EnableStatus27ToRisk)); } }
        [DataMember] public bool EnableStatus28ToRisk { get => any; set { if (any == value) return; any = value; OnPropertyChanged(nameof(EnableStatus28ToRisk)); } }
        [DataMember] public bool EnableStatus29ToRisk { get => anz; set { if (anz == value) return; anz = value; OnPropertyChanged(nameof(EnableStatus29ToRisk)); } }
        [DataMember] public bool EnableStatus30ToRisk { get => aoa; set { if (aoa == value) return; aoa = value; OnPropertyChanged(nameof(EnableStatus30ToRisk)); } }
        [DataMember] public bool EnableStatus31ToRisk { get => aob; set { if (aob == value) return; aob = value; OnPropertyChanged(nameof(EnableStatus31ToRisk)); } }
        [DataMember] public bool EnableStatus32ToRisk { get => aoc; set { if (aoc == value) return; aoc = value; OnPropertyChanged(nameof(EnableStatus32ToRisk)); } }
        [DataMember] public bool EnableStatus33ToRisk { get => aod; set { if (aod == value) return; aod = value; OnPropertyChanged(nameof(EnableStatus33ToRisk)); } }
        [DataMember] public bool EnableStatus34ToRisk { get => aoe; set { if (aoe == value) return; aoe = value; OnPropertyChanged(nameof(EnableStatus34ToRisk)); } }
        [DataMember] public bool EnableStatus35ToRisk { get => aof; set { if (aof == value) return; aof = value; OnPropertyChanged(nameof(EnableStatus35ToRisk)); } }
        [DataMember] public bool EnableStatus36ToRisk { get => aog; set { if (aog == value) return; aog = value; OnPropertyChanged(nameof(EnableStatus36ToRisk)); } }
        [DataMember] public bool EnableStatus37ToRisk { get => aoh; set { if (aoh == value) return; aoh = value; OnPropertyChanged(nameof(EnableStatus37ToRisk)); } }
        [DataMember] public bool EnableStatus38ToRisk { get => aoi; set { if (aoi == value) return; aoi = value; OnPropertyChanged(nameof(EnableStatus38ToRisk)); } }
        [DataMember] public bool EnableStatus39ToRisk { get => aoj; set { if (aoj == value) return; aoj = value; OnPropertyChanged(nameof(EnableStatus39ToRisk)); } }
        [DataMember] public bool EnableStatus2_0ToRisk { get => aok; set { if (aok == value) return; aok = value; OnPropertyChanged(nameof(EnableStatus2_0ToRisk)); } }
        [DataMember] public bool EnableStatus2_1ToRisk { get => aol; set { if (aol == value) return; aol = value; OnPropertyChanged(nameof(EnableStatus2_1ToRisk)); } }
        [DataMember] public bool EnableStatus2_2ToRisk { get => aom; set { if (aom == value) return; aom = value; OnPropertyChanged(nameof(EnableStatus2_2ToRisk)); } }
        [DataMember] public bool EnableStatus2_3ToRisk { get => aon; set { if (aon == value) return; aon = value; OnPropertyChanged(nameof(EnableStatus2_3ToRisk)); } }
        [DataMember] public bool EnableStatus2_4ToRisk { get => aoo; set { if (aoo == value) return; aoo = value; OnPropertyChanged(nameof(EnableStatus2_4ToRisk)); } }
        [DataMember] public bool EnableStatus2_5ToRisk { get => aop; set { if (aop == value) return; aop = value; OnPropertyChanged(nameof(EnableStatus2_5ToRisk)); } }
        [DataMember] public bool EnableStatus2_6ToRisk { get => aoq; set { if (aoq == value) return; aoq = value; OnPropertyChanged(nameof(EnableStatus2_6ToRisk)); } }
        [DataMember] public bool EnableStatus2_7ToRisk { get => aor; set { if (aor == value) return; aor = value; OnPropertyChanged(nameof(EnableStatus2_7ToRisk)); } }
        [DataMember] public bool EnableStatus2_8ToRisk { get => aos; set { if (aos == value) return; aos = value; OnPropertyChanged(nameof(EnableStatus2_8ToRisk)); } }
        [DataMember] public bool EnableStatus2_9ToRisk { get => aot; set { if (aot == value) return; aot = value; OnPropertyChanged(nameof(EnableStatus2_9ToRisk)); } }
        [DataMember] public bool EnableStatus2_10ToRisk { get => aou; set { if (aou == value) return; aou = value; OnPropertyChanged(nameof(EnableStatus2_10ToRisk)); } }
        [DataMember] public bool EnableStatus2_11ToRisk { get => aov; set { if (aov == value) return; aov = value; OnPropertyChanged(nameof(EnableStatus2_11ToRisk)); } }
        [DataMember] public bool EnableStatus2_12ToRisk { get => aow; set { if (aow == value) return; aow = value; OnPropertyChanged(nameof(EnableStatus2_12ToRisk)); } }
        [DataMember] public bool EnableStatus2_13ToRisk { get => aox; set { if (aox == value) return; aox = value; OnPropertyChanged(nameof(EnableStatus2_13ToRisk)); } }
        [DataMember] public bool EnableStatus2_14ToRisk { get => aoy; set { if (aoy == value) return; aoy = value; OnPropertyChanged(nameof(EnableStatus2_14ToRisk)); } }
        [DataMember] public bool EnableStatus2_15ToRisk { get => aoz; set { if (aoz == value) return; aoz = value; OnPropertyChanged(nameof(EnableStatus2_15ToRisk)); } }
        [DataMember] public bool EnableStatus2_16ToRisk { get => apa; set { if (apa == value) return; apa = value; OnPropertyChanged(nameof(EnableStatus2_16ToRisk)); } }
        [DataMember] public bool EnableStatus2_17ToRisk { get => apb; set { if (apb == value) return; apb = value; OnPropertyChanged(nameof(EnableStatus2_17ToRisk)); } }
        [DataMember] public bool EnableStatus2_18ToRisk { get => apc; set { if (apc == value) return; apc = value; OnPropertyChanged(nameof(EnableStatus2_18ToRisk)); } }
        [DataMember] public bool EnableStatus2_19ToRisk { get => apd; set { if (apd == value) return; apd = value; OnPropertyChanged(nameof(EnableStatus2_19ToRisk)); } }
        [DataMember] public bool EnableStatus2_20ToRisk { get => ape; set { if (ape == value) return; ape = value; OnPropertyChanged(nameof(EnableStatus2_20ToRisk)); } }
        [DataMember] public bool EnableStatus2_21ToRisk { get => apf; set { if (apf == value) return; apf = value; OnPropertyChanged(nameof(EnableStatus2_21ToRisk)); } }
        [DataMember] public bool EnableStatus2_22ToRisk { get => apg; set { if (apg == value) return; apg = value; OnPropertyChanged(nameof(EnableStatus2_22ToRisk)); } }
        [DataMember] public bool EnableStatus2_23ToRisk { get => aph; set { if (aph == value) return; aph = value; OnPropertyChanged(nameof(EnableStatus2_23ToRisk)); } }
        [DataMember] public bool EnableStatus2_24ToRisk { get => api; set { if (api == value) return; api = value; OnPropertyChanged(nameof(EnableStatus2_24ToRisk)); } }
        [DataMember] public bool EnableStatus2_25ToRisk { get => apj; set { if (apj == value) return; apj = value; OnPropertyChanged(nameof(EnableStatus2_25ToRisk)); } }
        [DataMember] public bool EnableStatus2_26ToRisk { get => apk; set { if (apk == value) return; apk = value; OnPropertyChanged(nameof(EnableStatus2_26ToRisk)); } }
        [DataMember] public bool EnableStatus2_27ToRisk { get => apl; set { if (apl == value) return; apl = value; OnPropertyChanged(nameof(EnableStatus2_27ToRisk)); } }
        [DataMember] public bool EnableStatus2_28ToRisk { get => apm; set { if (apm == value) return; apm = value; OnPropertyChanged(nameof(EnableStatus2_28ToRisk)); } }
        [DataMember] public bool EnableStatus2_29ToRisk { get => apn; set { if (apn == value) return; apn = value; OnPropertyChanged(nameof(EnableStatus2_29ToRisk)); } }
        [DataMember] public bool EnableStatus2_30ToRisk { get => apo; set { if (apo == value) return; apo = value; OnPropertyChanged(nameof(EnableStatus2_30ToRisk)); } }
        [DataMember] public bool EnableStatus2_31ToRisk { get => app; set { if (app == value) return; app = value; OnPropertyChanged(nameof(EnableStatus2_31ToRisk)); } }
        [DataMember] public bool EnableStatus2_32ToRisk { get => apq; set { if (apq == value) return; apq = value; OnPropertyChanged(nameof(EnableStatus2_32ToRisk)); } }
        [DataMember] public bool EnableStatus2_33ToRisk { get => apr; set { if (apr == value) return; apr = value; OnPropertyChanged(nameof(EnableStatus2_33ToRisk)); } }
        [DataMember] public bool EnableStatus2_34ToRisk { get => aps; set { if (aps == value) return; aps = value; OnPropertyChanged(nameof(EnableStatus2_34ToRisk)); } }
        [DataMember] public bool EnableStatus2_35ToRisk { get => apt; set { if (apt == value) return; apt = value; OnPropertyChanged(nameof(EnableStatus2_35ToRisk)); } }
        [DataMember] public bool EnableStatus2_36ToRisk { get => apu; set { if (apu == value) return; apu = value; OnPropertyChanged(nameof(EnableStatus2_36ToRisk)); } }
        [DataMember] public bool EnableStatus2_37ToRisk { get => apv; set { if (apv == value) return; apv = value; OnPropertyChanged(nameof(EnableStatus2_37ToRisk)); } }
        [DataMember] public bool EnableStatus2_38ToRisk { get => apw; set { if (apw == value) return; apw = value; OnPropertyChanged(nameof(EnableStatus2_38ToRisk)); } }
        [DataMember] public bool EnableStatus2_39ToRisk { get => apx; set { if (apx == value) return; apx = value; OnPropertyChanged(nameof(EnableStatus2_39ToRisk)); } }

        /// <summary>
        /// Equality here is by reference for ordinary collections, so adding to or removing from
        /// the same sequence raises no notification; assign a new sequence to signal a change. A
        /// serializer may materialise this member as a different collection type than the one
        /// assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<VlvKpiNotification> VlvKpiNotifications { get => apy; set { if (object.Equals(VlvKpiNotifications, value)) return; apy = value; OnPropertyChanged(nameof(VlvKpiNotifications)); } }
        /// <summary>
        /// Kept separately from the notification list; an empty or null list does not change this
        /// flag.
        /// </summary>
        [DataMember]
        public bool SendNotifications { get => apz; set { if (apz == value) return; apz = value; OnPropertyChanged(nameof(SendNotifications)); } }

        #region fields

        /// <summary>
        /// Backing fields. Initializers only run when a constructor runs. DataContractSerializer
        /// creates objects without calling constructors, so members missing from a payload come
        /// back as false, 0 or null, not as the defaults set below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int aby;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string abz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string aca;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int acb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string acd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private DateTime ace;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool acf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool acg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int ach;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ControlCurveType aci;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float ack;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? acm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? acn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagPreProcessingMode aco;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagConsolidationMode acp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private TagIaeMode acq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acs;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool act;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float acy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string acz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ada;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool adb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private float adc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ade;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool adf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool adg;

        /// <summary>
        /// Field initializers give the enable flags a starting value of true for constructed
        /// instances only.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adh = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adj = 4f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adk = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adm = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adn = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float ado;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adp = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adq = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float ads = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adt = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adv = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adw = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float adx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float ady = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool adz = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aea;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aeb = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aec = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aed;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aee = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aef = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aeg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aeh = 42f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aei = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aej;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aek = 84f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ael = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aem = 20f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aen = 50f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aeo = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aep = 25d;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aeq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aer = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aes = 25d;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aet;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aeu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string aev;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aew;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aex;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aey;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aez;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afe;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aff;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afs;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aft;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool afz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aga;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool age;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool agj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ago;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ags;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? agz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aha;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahe;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aho;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahs;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aht;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ahy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string ahz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aia;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aib;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aic;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aid;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aie;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aif;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aig;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aih;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aii;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aij;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aik;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ail;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aim;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ain;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aio;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aip;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool air;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ais;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ait;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aix;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aiz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aja;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aje;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aji;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ajn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajs;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aju;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ajz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aka;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ake;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aki;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ako;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aks;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aku;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aky;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? akz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ala;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ald;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ale;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? ali;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? all;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? aln;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? als;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int? alv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool alw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private RatingDTO alx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool aly;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool alz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ama;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ame;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool amh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool ami;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amk;
        /// <summary>
        /// The 5 and 10 below are starting values for constructed instances only; a deserialized
        /// instance takes whatever the payload carries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float aml = 5f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float amm = 10f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amn = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float amq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float amr = 25f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ams = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float amt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float amu = 25f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool amz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ana;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ane;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ang;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ani;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ank;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ann;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ano;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ans;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ant;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool any;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool anz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aob;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aod;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoe;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aof;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aog;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoi;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aok;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aol;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aom;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aon;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aop;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aor;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aos;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aot;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aou;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aov;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aow;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aox;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aoz;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ape;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apf;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aph;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool api;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apj;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apk;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apm;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool app;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool aps;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apv;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apx;
        /// <summary>
        /// Starts null. Consumers must handle a null sequence, not only an empty one.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IEnumerable<VlvKpiNotification> apy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool apz;
        #endregion
    }
}

/*
 * Holds the editable settings of one tag, together with lists of related child records to add or
 * change and lists of child-record ids to remove. It inherits from DataValidatingModel and
 * implements ITagInfo. Every setter works the same way: it returns early when the new value equals
 * the stored one, and otherwise stores the value and reports the change through OnPropertyChanged,
 * so repeated assignments stay silent. A few setters report extra names, or coerce their value,
 * because other members depend on them. DataAnnotations attributes carry the requirement, length
 * and range rules, plus labels looked up on Strings. The constructor starts every collection as an
 * empty list.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Attributes;
using Quaveno.Service.Shared.Configuration.DiscreteValues;
using Quaveno.Service.Shared.Configuration.ValidationAttributes;
using Quaveno.Service.Shared.ConditionMonitoringSystem;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Historian;
using Quaveno.Service.Shared.Laboratory;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// TagUpdateRequestDTO
    /// </summary>
    public class TagUpdateDTO : DataValidatingModel, ITagInfo
    {
        #region Constants

        /// <summary>
        /// Maximum allowed length of the name.
        /// </summary>
        public const int NAME_LENGTH = 100;
        /// <summary>
        /// Maximum allowed length of the description.
        /// </summary>
        public const int DESCRIPTION_LENTGH = 150;
        /// <summary>
        /// Maximum allowed length of the engineering units.
        /// </summary>
        public const int ENGUNITS_LENGTH = 20;
        #endregion

        /// <summary>
        /// Each collection is assigned through its property setter rather than its field. The field
        /// is still null at that point and Equals(null, newList) is false, so each assignment
        /// raises a change notification while the object is being built. Field initializers such as
        /// variableTypeID = 1 have already run when this body starts, and they raise no
        /// notification. Starting with empty lists means a caller that sets only scalar values
        /// still leaves empty save and delete lists rather than null ones.
        /// </summary>
        public TagUpdateDTO()
        {
            DiscreteValuesToSave = new List<TagDiscreteValue>();
            DiscreteValuesToDelete = new List<int>();
            CauseAndEffectsToSave = new List<AssociatedItem>();
            CauseAndEffectsToDelete = new List<int>();
            DiscreteValuesToSave = new List<TagDiscreteValue>();
            DiscreteValuesToDelete = new List<int>();
            EnumsToSave = new List<TagEnum>();
            EnumsToDelete = new List<int>();
            EventGroupsToSave = new List<TagGroupDTO>();
            EventGroupsToDelete = new List<int>();
            EventKeywordsToSave = new List<KeywordRelationDTO>();
            EventKeywordsToDelete = new List<int>();
            SelectedEventKanbanLists = new List<BoardListRelationDTO>();
            ExpressionParametersToSave = new List<TagExpressionParameter>();
            ExpressionParametersToDelete = new List<int>();
            FunctionRefsToSave = new List<TagInfoFunction>();
            FunctionRefsToDelete = new List<int>();
            GradeLimitsToSave = new List<GradeLimitDTO>();
            GradeLimitsToDelete = new List<int>();
            LimitsToSave = new List<TagLimits>();
            LimitsToDelete = new List<int>();
            LinksToSave = new List<UriLinkDTO>();
            LinksToDelete = new List<int>();
            PerformanceGroupsToSave = new List<TagGroupDTO>();
            PerformanceGroupsToDelete = new List<int>();
            PerformanceKeywordsToSave = new List<KeywordRelationDTO>();
            PerformanceKeywordsToDelete = new List<int>();
            SpectralAddressesToSave = new List<TagInfoSpectralAddress>();
            SpectralAddressesToDelete = new List<int>();
            TeamMembersToSave = new List<AssociatedItem>();
            TeamMembersToDelete = new List<int>();
            TeamsToSave = new List<AssociatedItem>();
            TeamsToDelete = new List<int>();
            // Set last and through the setter. The field holds Ten from construction on, so a
            // fresh instance does not need the getter's fallback to produce a rate.
            UpdateRate = Common.TagUpdateRate.Ten;
        }

        #region ID

        /// <inheritdoc />
        public int ID
        {
            get => id;
            set
            {
                // Plain int comparison, so assigning the id it already holds raises nothing. A new
                // instance holds 0 because the field has no initializer.
                if (id == value)
                {
                    return;
                }

                id = value;

                OnPropertyChanged(nameof(ID));
            }
        }
        private int id;

        #endregion

        #region Guid

        /// <summary>
        /// GUID.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Guid
        {
            // The Display attribute above sets AutoGenerateField to false, which tells UI
            // generators that honour it not to build a field for this property. Every other
            // labelled property here instead names a Strings resource key.
            get => guid;
            set
            {
                // Guid == compares the value, not a reference. An equal Guid parsed separately
                // from text therefore counts as unchanged and raises no notification.
                if (guid == value)
                {
                    return;
                }

                guid = value;

                OnPropertyChanged(nameof(Guid));
            }
        }
        private Guid guid;

        #endregion

        #region Name

        /// <summary>
        /// The name of the tag as it will be seen by the end user.
        /// </summary>
        [Required]
        [MaxLength(NAME_LENGTH)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get => name;
            set
            {
                // String == compares contents ordinally, so re-entering the same text is silent,
                // while a change of case alone, such as "Pump" to "pump", is reported. Required
                // rejects null, empty and whitespace-only names. MaxLength(NAME_LENGTH) allows at
                // most 100 characters, so a 100-character name passes and a 101-character name
                // fails.
                if (name == value)
                {
                    return;
                }

                name = value;

                OnPropertyChanged(nameof(Name));
            }
        }
        private string name;

        #endregion

        #region Description

        /// <summary>
        /// The description of the tag as it will be seen by the end user.
        /// </summary>
        [Required]
        [MaxLength(DESCRIPTION_LENTGH)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => description;
            set
            {
                // Same pattern as Name, but the cap is DESCRIPTION_LENTGH, which is 150
                // characters. MaxLength alone lets null through, so it is Required that makes a
                // missing description fail.
                if (description == value)
                {
                    return;
                }

                description = value;

                OnPropertyChanged(nameof(Description));
            }
        }
        private string description;

        #endregion

        #region Description2

        /// <summary>
        /// A second line for the description of the tag as it will be seen by the end user.
        /// </summary>
        [MaxLength(DESCRIPTION_LENTGH)]
        [Display(Name = nameof(Strings.Description2), ResourceType = typeof(Strings))]
        public string Description2
        {
            get => description2;
            set
            {
                // Only MaxLength applies here, so null and empty text are accepted. The
                // 150-character cap uses the same constant as Description, so changing that
                // constant moves both limits together.
                if (description2 == value)
                {
                    return;
                }

                description2 = value;

                OnPropertyChanged(nameof(Description2));
            }
        }
        private string description2;

        #endregion

        #region EngUnits

        /// <summary>
        /// Engineering units for the tag.
        /// </summary>
        [EngUnitsPerTagTypeRequiredValidation]
        [MaxLength(ENGUNITS_LENGTH)]
        [Display(Name = nameof(Strings.EngUnits), ResourceType = typeof(Strings))]
        public string EngUnits
        {
            get => engUnits;
            set
            {
                // The 20-character cap comes from ENGUNITS_LENGTH. Whether a value is needed at
                // all is left to EngUnitsPerTagTypeRequiredValidation. DataTypeID's setter also
                // announces EngUnits, so listeners re-read this property after the data type
                // changes even when this text is unchanged.
                if (engUnits == value)
                {
                    return;
                }

                engUnits = value;

                OnPropertyChanged(nameof(EngUnits));
            }
        }
        private string engUnits;

        #endregion

        #region ScaledLo

        /// <summary>
        /// Scaled low value for the tag.
        /// </summary>
        [Display(Name = nameof(Strings.EngLow), ResourceType = typeof(Strings))]
        public double EngLow
        {
            get => engLow;
            set
            {
                // double == is used here. Assigning NaN never matches the stored value, even when
                // NaN is already stored, so each NaN assignment raises a notification. By
                // contrast, 0.0 and -0.0 compare equal, so that swap is silent.
                if (engLow == value)
                {
                    return;
                }

                engLow = value;

                OnPropertyChanged(nameof(EngLow));
            }
        }
        private double engLow;

        #endregion

        #region ScaledLo

        /// <summary>
        /// Scaled high value for the tag.
        /// </summary>
        [Display(Name = nameof(Strings.EngHigh), ResourceType = typeof(Strings))]
        public double EngHigh
        {
            get => engHigh;
            set
            {
                // No attribute on EngLow or EngHigh compares the two, so this class accepts an
                // EngHigh below or equal to EngLow exactly as given.
                if (engHigh == value)
                {
                    return;
                }

                engHigh = value;

                OnPropertyChanged(nameof(EngHigh));
            }
        }
        private double engHigh;

        #endregion

        #region Enabled

        /// <summary>
        /// Is this tag enabled/disabled?
        /// </summary>
        [Display(Name = nameof(Strings.Enabled), ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get => enabled;
            set
            {
                // Boolean flag with the usual early return. It starts as false because the field
                // has no initializer.
                if (enabled == value)
                {
                    return;
                }

                enabled = value;

                OnPropertyChanged(nameof(Enabled));
            }
        }
        private bool enabled;

        #endregion

        #region TagType

        /// <summary>
        /// The id of the tag type. {1: UserInput, 2: Digital, 3: Analog, 4: TextFile, 5: Calculated, 7: Formula}
        /// 1: UserInput
        /// 2: Digital
        /// 3: Analog
        /// 4: TextFile
        /// 5: Calculated
        /// 7: Formula
        /// </summary>
        /// <value>
        /// The tag type identifier.
        /// </value>
        [Required]
        [ValidEnumOption(false)]
        [Display(Name = nameof(Strings.TagType), ResourceType = typeof(Strings))]
        public TagType TagTypeID
        {
            get => tagTypeID;
            set
            {
                // Required and ValidEnumOption(false) sit on the property, but the setter accepts
                // any TagType value, including a number cast to the enum that matches none of the
                // listed members. Catching such a value is left to validation.
                if (tagTypeID == value)
                {
                    return;
                }

                tagTypeID = value;

                // IsCalculatedOrFormula has no field or setter of its own, and this is the only
                // place it is announced. The field is assigned just above, so a listener reading
                // either property during these two notifications already sees the new type.
                // Dropping this line would leave anything bound to IsCalculatedOrFormula showing
                // the answer for the previous type.
                OnPropertyChanged(nameof(IsCalculatedOrFormula));
                OnPropertyChanged(nameof(TagTypeID));
            }
        }
        private TagType tagTypeID;

        /// <summary>
        /// Determines if the selected TagTypeID is Calculated or Formula.
        /// False if not.
        /// </summary>
        public bool IsCalculatedOrFormula => TagTypeID == TagType.Calculated || TagTypeID == TagType.Formula;

        #endregion

        #region DataTypeID

        /// <summary>
        /// The id of the tag data type.
        /// This value cannot change after the initial selection during tag creation.
        /// </summary>
        /// <value>
        /// The id of the tag data type.
        /// </value>
        [Required]
        [ValidEnumOption(false)]
        [Display(Name = nameof(Strings.DataType), ResourceType = typeof(Strings))]
        public TagDataType DataTypeID
        {
            get => dataTypeID;
            set
            {
                if (dataTypeID == value)
                {
                    return;
                }

                // Like TagTypeID, the setter stores any TagDataType it is given; it holds no rule
                // about when the data type may change.
                dataTypeID = value;

                OnPropertyChanged(nameof(DataTypeID));
                // EngUnits is announced even though its value has not changed, so listeners of
                // EngUnits are prompted to read it again after a data-type switch. This comes
                // after DataTypeID is stored and announced, so a check made on this notification
                // sees the new data type.
                OnPropertyChanged(nameof(EngUnits));
            }
        }
        private TagDataType dataTypeID;

        #endregion

        #region TimestampOption

        /// <summary>
        /// The option to determine whether to refer to the OPC server timestamp or to use the system timestamp relative to the collector.
        /// </summary>
        /// <value>
        /// The timestamp option.
        /// </value>
        [Required]
        [Display(Name = nameof(Strings.TimestampOption), ResourceType = typeof(Strings))]
        public TagTimestampOption TimestampOption
        {
            get => timestampOption;
            set
            {
                // A non-nullable enum is never null, and Required only rejects null. Any stored
                // option, including the enum's default, therefore passes that attribute.
                if (timestampOption == value)
                {
                    return;
                }

                timestampOption = value;

                OnPropertyChanged(nameof(TimestampOption));
            }
        }
        private TagTimestampOption timestampOption;

        #endregion

        #region OpcDataCollectorID

        /// <summary>
        /// opc data collector identifier.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.OpcDataConnector), ResourceType = typeof(Strings))]
        public int? OpcDataCollectorID
        {
            get => opcDataCollectorID;
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and raises
                // nothing, while null to 0 or 0 to null counts as a change and is reported. A null
                // value leaves the collector unset.
                if (opcDataCollectorID == value)
                {
                    return;
                }

                opcDataCollectorID = value;

                OnPropertyChanged(nameof(OpcDataCollectorID));
            }
        }
        private int? opcDataCollectorID;

        #endregion

        #region OpcServerID

        /// <summary>
        /// opc server identifier.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.OpcServer), ResourceType = typeof(Strings))]
        public int? OpcServerID
        {
            get => opcServerID;
            set
            {
                // Same nullable pattern as OpcDataCollectorID. Nothing in this setter checks that
                // the server belongs to the chosen collector.
                if (opcServerID == value)
                {
                    return;
                }

                opcServerID = value;

                OnPropertyChanged(nameof(OpcServerID));
            }
        }
        private int? opcServerID;

        #endregion

        #region OpcGroupID

        /// <summary>
        /// opc group identifier.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.OpcGroup), ResourceType = typeof(Strings))]
        public int? OpcGroupID
        {
            get => opcGroupID;
            set
            {
                // Same nullable pattern. The group, server and collector ids are stored
                // independently, so setting one does not clear or announce the others.
                if (opcGroupID == value)
                {
                    return;
                }

                opcGroupID = value;

                OnPropertyChanged(nameof(OpcGroupID));
            }
        }
        private int? opcGroupID;

        #endregion

        #region OpcAddress

        /// <summary>
        /// The fully qualified OPC-DA or OPC-AE address of this tag if applicable.
        /// </summary>
        [MaxLength(200)]
        [Display(Name = nameof(Strings.OpcAddress), ResourceType = typeof(Strings))]
        public string OpcAddress
        {
            get => opcAddress;
            set
            {
                // The 200-character cap is written inline rather than as a constant, so it does
                // not follow NAME_LENGTH or the other constants. Null and empty addresses pass.
                if (opcAddress == value)
                {
                    return;
                }

                opcAddress = value;

                OnPropertyChanged(nameof(OpcAddress));
            }
        }
        private string opcAddress;

        #endregion

        #region TagGroup

        /// <summary>
        /// The identifier for the parent manager(Data Collector).
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.TagGroup), ResourceType = typeof(Strings))]
        public int TagGroup
        {
            get => tagGroup;
            set
            {
                // Unlike the other ids marked IsIncrementalId(true), which are nullable, this one
                // is a plain int. It can never be null and starts at 0.
                if (tagGroup == value)
                {
                    return;
                }

                tagGroup = value;

                OnPropertyChanged(nameof(TagGroup));
            }
        }
        private int tagGroup;

        #endregion

        #region DeadBand

        /// <summary>
        /// Required only rejects null, and a double is never null, so every value passes it,
        /// including the 0 starting value and negatives. No Range is declared, unlike the three
        /// historian deadbands below, which reject values under 0.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.Deadband), ResourceType = typeof(Strings))]
        public double DeadBand
        {
            get => deadBand;
            set
            {
                if (deadBand == value)
                {
                    return;
                }

                deadBand = value;

                OnPropertyChanged(nameof(DeadBand));
            }
        }
        private double deadBand;

        #endregion

        #region UpdateRate

        /// <summary>
        /// The rate is kept away from the enum's default value in both directions: the getter swaps
        /// a default field for Ten before returning it, and the setter replaces an assigned default
        /// with Ten after reporting it.
        /// </summary>
        [Required]
        [ValidEnumOption(false)]
        [Display(Name = nameof(Strings.UpdateRate), ResourceType = typeof(Strings))]
        public TagUpdateRate UpdateRate
        {
            get
            {
                // The getter writes the field without raising a notification. Simply reading
                // UpdateRate can therefore change the stored value from the default to Ten
                // silently.
                if (updateRate == default(TagUpdateRate))
                {
                    updateRate = TagUpdateRate.Ten;
                }

                return updateRate;
            }
            set
            {
                // This compares against the raw field, not the getter. A field still holding the
                // default is seen as the default here, even though reading UpdateRate would return
                // Ten.
                if (updateRate == value)
                {
                    return;
                }

                updateRate = value;

                // Listeners are told once about the value as assigned. If that value is the
                // default, they get a second notification from the branch below.
                OnPropertyChanged(nameof(UpdateRate));

                // Trace: the field holds Ten and the default is assigned. The check above sees a
                // change, stores the default and reports it. This branch then stores Ten and
                // reports again. Both notifications read Ten, because the getter also maps the
                // default to Ten, so after any set the stored rate is not left at the default.
                if (updateRate == default(TagUpdateRate))
                {
                    updateRate = TagUpdateRate.Ten;
                    OnPropertyChanged(nameof(UpdateRate));
                }
            }
        }
        private TagUpdateRate updateRate;
        #endregion

        #region FifoIntervalHistShort

        /// <summary>
        /// Range(0, int.MaxValue) is inclusive. It accepts 0 and every positive int and rejects any
        /// negative, for example -1.
        /// </summary>
        [Required]
        [Range(0, int.MaxValue)]
        [Display(Name = nameof(Strings.FIFOIntervalHistShort), ResourceType = typeof(Strings))]
        public int FifoIntervalHistShort
        {
            get => fifoIntervalHistShort;
            set
            {
                if (fifoIntervalHistShort == value)
                {
                    return;
                }

                fifoIntervalHistShort = value;

                OnPropertyChanged(nameof(FifoIntervalHistShort));
            }
        }
        private int fifoIntervalHistShort;

        #endregion

        #region FifoIntervalHistMedium

        [Required]
        [Range(0, int.MaxValue)]
        [Display(Name = nameof(Strings.FIFOIntervalHistMedium), ResourceType = typeof(Strings))]
        public int FifoIntervalHistMedium
        {
            get => fifoIntervalHistMedium;
            set
            {
                // Same 0 to int.MaxValue range as the short interval. Nothing ties the three
                // intervals to each other, so Medium may be set smaller than Short and still pass.
                if (fifoIntervalHistMedium == value)
                {
                    return;
                }

                fifoIntervalHistMedium = value;

                OnPropertyChanged(nameof(FifoIntervalHistMedium));
            }
        }
        private int fifoIntervalHistMedium;

        #endregion

        #region FifoIntervalHistLong

        [Required]
        [Range(0, int.MaxValue)]
        [Display(Name = nameof(Strings.FIFOIntervalHistLong), ResourceType = typeof(Strings))]
        public int FifoIntervalHistLong
        {
            get => fifoIntervalHistLong;
            set
            {
                // Same range again. The long interval is checked on its own, just like the short
                // and medium ones.
                if (fifoIntervalHistLong == value)
                {
                    return;
                }

                fifoIntervalHistLong = value;

                OnPropertyChanged(nameof(FifoIntervalHistLong));
            }
        }
        private int fifoIntervalHistLong;

        #endregion

        #region DeadBandHistShort

        /// <summary>
        /// Range(0d, double.MaxValue) uses the double overload, so fractional values such as 0.25
        /// are compared as doubles and pass, 0 passes, and any negative such as -0.5 fails.
        /// </summary>
        [Required]
        [Range(0d, double.MaxValue)]
        [Display(Name = nameof(Strings.DeadBandHistShort), ResourceType = typeof(Strings))]
        public double DeadBandHistShort
        {
            get => deadBandHistShort;
            set
            {
                if (deadBandHistShort == value)
                {
                    return;
                }

                deadBandHistShort = value;

                OnPropertyChanged(nameof(DeadBandHistShort));
            }
        }
        private double deadBandHistShort;

        #endregion

        #region DeadBandHistMedium

        [Required]
        [Range(0d, double.MaxValue)]
        [Display(Name = nameof(Strings.DeadBandHistMedium), ResourceType = typeof(Strings))]
        public double DeadBandHistMedium
        {
            get => deadBandHistMedium;
            set
            {
                // Same non-negative rule as DeadBandHistShort. No attribute orders the short,
                // medium and long deadbands against each other.
                if (deadBandHistMedium == value)
                {
                    return;
                }

                deadBandHistMedium = value;

                OnPropertyChanged(nameof(DeadBandHistMedium));
            }
        }
        private double deadBandHistMedium;

        #endregion

        #region DeadBandHistLong

        [Required]
        [Range(0d, double.MaxValue)]
        [Display(Name = nameof(Strings.DeadBandHistLong), ResourceType = typeof(Strings))]
        public double DeadBandHistLong
        {
            get => deadBandHistLong;
            set
            {
                // Same non-negative rule. The three historian deadbands and the plain DeadBand
                // above are stored separately, so setting one never changes another.
                if (deadBandHistLong == value)
                {
                    return;
                }

                deadBandHistLong = value;

                OnPropertyChanged(nameof(DeadBandHistLong));
            }
        }
        private double deadBandHistLong;

        #endregion

        #region UnpackBits

        /// <summary>
        /// Plain flag. No attribute links it to BitNumber, so BitNumber keeps its value whether
        /// unpacking is on or off.
        /// </summary>
        [Display(Name = nameof(Strings.UnpackBits), ResourceType = typeof(Strings))]
        public bool UnpackBits
        {
            get => unpackBits;
            set
            {
                if (unpackBits == value)
                {
                    return;
                }

                unpackBits = value;

                OnPropertyChanged(nameof(UnpackBits));
            }
        }
        private bool unpackBits;

        #endregion

        #region BitNumber

        /// <summary>
        /// Range(0, 32) is inclusive at both ends, so 33 values pass, 0 through 32, while -1 and 33
        /// fail. The 0 starting value is already valid.
        /// </summary>
        [Required]
        [Range(0, 32)]
        [Display(Name = nameof(Strings.BitNumber), ResourceType = typeof(Strings))]
        public int BitNumber
        {
            get => bitNumber;
            set
            {
                if (bitNumber == value)
                {
                    return;
                }

                bitNumber = value;

                OnPropertyChanged(nameof(BitNumber));
            }
        }
        private int bitNumber;

        #endregion

        #region ConvertionEnabled

        [Display(Name = nameof(Strings.ConversionEnabled), ResourceType = typeof(Strings))]
        public bool ConvertionEnabled
        {
            get => convertionEnabled;
            set
            {
                if (convertionEnabled == value)
                {
                    return;
                }

                convertionEnabled = value;

                OnPropertyChanged(nameof(ConvertionEnabled));
            }
        }
        private bool convertionEnabled;

        #endregion

        #region Location

        /// <summary>
        /// The latitude and longitude of the tag's location.
        /// </summary>
        [Display(Name = nameof(Strings.Location), ResourceType = typeof(Strings))]
        public Location Location
        {
            get => location;
            set
            {
                // Static object.Equals is used instead of ==. Two nulls count as equal, a null
                // against a non-null counts as a change, and otherwise Location's own Equals
                // decides whether the assignment stays silent.
                if (Equals(location, value))
                {
                    return;
                }

                location = value;

                OnPropertyChanged(nameof(Location));
            }
        }
        private Location location;

        #endregion

        #region LocationComment

        /// <summary>
        /// The description of the tag's location.
        /// </summary>
        [MaxLength(100)]
        [Display(Name = nameof(Strings.LocationComment), ResourceType = typeof(Strings))]
        public string LocationComment
        {
            get => locationComment;
            set
            {
                // The 100-character cap is written inline, not taken from NAME_LENGTH, even though
                // both are 100, so changing one does not change the other. Null passes.
                if (locationComment == value)
                {
                    return;
                }

                locationComment = value;

                OnPropertyChanged(nameof(LocationComment));
            }
        }
        private string locationComment;

        #endregion

        #region Altitude

        /// <summary>
        /// The altitude value associated with this tag's location.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.Altitude), ResourceType = typeof(Strings))]
        public double Altitude
        {
            get => altitude;
            set
            {
                // A double has no unset state, so a tag never given an altitude reports 0 here.
                // Required is met by every value.
                if (altitude == value)
                {
                    return;
                }

                altitude = value;

                OnPropertyChanged(nameof(Altitude));
            }
        }
        private double altitude;

        #endregion

        #region ForceToInt

        /// <summary>
        /// A tag that uses this value will round the value to an integer.
        /// True: Round the tag value to an integer.
        /// False: Do not round the tag value.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.ForceToInt), ResourceType = typeof(Strings))]
        public bool ForceToInt
        {
            get => forceToInt;
            set
            {
                // Plain flag. Required on a bool only rejects null, so both true and false pass.
                if (forceToInt == value)
                {
                    return;
                }

                forceToInt = value;

                OnPropertyChanged(nameof(ForceToInt));
            }
        }
        private bool forceToInt;

        #endregion

        #region OpcLow

        /// <summary>
        /// The minimum allowed raw value from the OPC server for this tag. Used for incoming value validation and scaling.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.OpcLow), ResourceType = typeof(Strings))]
        public double OpcLow
        {
            get => opcLow;
            set
            {
                // No attribute compares OpcLow with OpcHigh, so this class accepts any pair of
                // doubles, including equal ones.
                if (opcLow == value)
                {
                    return;
                }

                opcLow = value;

                OnPropertyChanged(nameof(OpcLow));
            }
        }
        private double opcLow;

        #endregion

        #region OpcHigh

        /// <summary>
        /// The maximum allowed raw value from the OPC server for this tag. Used for incoming value validation and scaling.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.OpcHigh), ResourceType = typeof(Strings))]
        public double OpcHigh
        {
            get => opcHigh;
            set
            {
                // Same pattern as OpcLow. Each bound is stored and announced on its own, so
                // setting one never re-announces the other.
                if (opcHigh == value)
                {
                    return;
                }

                opcHigh = value;

                OnPropertyChanged(nameof(OpcHigh));
            }
        }
        private double opcHigh;

        #endregion

        #region NormalValue

        /// <summary>
        /// The part's Normal Value. Normal value must be either greater than or equal to Upper Action Limit, or less than or equal to the Lower Action Limit
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.NormalValue), ResourceType = typeof(Strings))]
        public double NormalValue
        {
            get => normalValue;
            set
            {
                // Compared with ==, so assigning 5.0 when 5.0 is stored is silent. A stored NaN,
                // however, is announced again on every NaN assignment.
                if (normalValue == value)
                {
                    return;
                }

                normalValue = value;

                OnPropertyChanged(nameof(NormalValue));
            }
        }
        private double normalValue;

        #endregion

        #region LowerSpecificationLimit

        /// <summary>
        /// The four limit properties that follow are independent doubles starting at 0. No
        /// attribute orders a lower limit against an upper one, or a normal limit against a
        /// specification limit.
        /// </summary>
        [Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings))]
        public double LowerSpecificationLimit
        {
            get => lowerSpecificationLimit;
            set
            {
                if (lowerSpecificationLimit == value)
                {
                    return;
                }

                lowerSpecificationLimit = value;

                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }
        private double lowerSpecificationLimit;

        #endregion

        #region UpperSpecificationLimit

        /// <summary>
        /// Same plain double pattern as LowerSpecificationLimit, with no Required or Range
        /// attribute.
        /// </summary>
        [Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings))]
        public double UpperSpecificationLimit
        {
            get => upperSpecificationLimit;
            set
            {
                if (upperSpecificationLimit == value)
                {
                    return;
                }

                upperSpecificationLimit = value;

                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }
        private double upperSpecificationLimit;

        #endregion

        #region LowerNormalLimit

        /// <summary>
        /// Same plain double pattern. Its priority and help text are separate properties and are
        /// not touched by this setter.
        /// </summary>
        [Display(Name = nameof(Strings.LowerNormalLimit), ResourceType = typeof(Strings))]
        public double LowerNormalLimit
        {
            get => lowerNormalLimit;
            set
            {
                if (lowerNormalLimit == value)
                {
                    return;
                }

                lowerNormalLimit = value;

                OnPropertyChanged(nameof(LowerNormalLimit));
            }
        }
        private double lowerNormalLimit;

        #endregion

        #region UpperNormalLimit

        /// <summary>
        /// Same plain double pattern. Setting it leaves the other three limits as they are.
        /// </summary>
        [Display(Name = nameof(Strings.UpperNormalLimit), ResourceType = typeof(Strings))]
        public double UpperNormalLimit
        {
            get => upperNormalLimit;
            set
            {
                if (upperNormalLimit == value)
                {
                    return;
                }

                upperNormalLimit = value;

                OnPropertyChanged(nameof(UpperNormalLimit));
            }
        }
        private double upperNormalLimit;

        #endregion

        #region BooleanAlarmCondition

        /// <summary>
        /// Indicates when condition alarm occurs (result == 0, result == 1) values in DB: PointAlarm, Distribution.
        /// </summary>
        [Display(Name = nameof(Strings.AlarmCondition), ResourceType = typeof(Strings))]
        public BooleanAlarmCondition BooleanAlarmCondition
        {
            get => booleanAlarmCondition;
            set
            {
                // The enum is compared by value, so reassigning the same condition raises nothing.
                // With neither Required nor ValidEnumOption, any integer cast to the enum is
                // stored as given.
                if (booleanAlarmCondition == value)
                {
                    return;
                }

                booleanAlarmCondition = value;

                OnPropertyChanged(nameof(BooleanAlarmCondition));
            }
        }
        private BooleanAlarmCondition booleanAlarmCondition;

        #endregion

        #region IgnoreNextEventNotification

        /// <summary>
        /// -1 ignore 1=unignore/send notifications 0=no change.
        /// </summary>
        [Display(Name = nameof(Strings.IgnoreNextEventNotification), ResourceType = typeof(Strings))]
        public short IgnoreNextEventNotification
        {
            get => ignoreNextEventNotification;
            set
            {
                // No attribute limits this value, so any short from -32768 to 32767 is stored.
                // Only the three values named in the summary carry a stated meaning.
                if (ignoreNextEventNotification == value)
                {
                    return;
                }

                ignoreNextEventNotification = value;

                OnPropertyChanged(nameof(IgnoreNextEventNotification));
            }
        }
        private short ignoreNextEventNotification;

        #endregion

        #region RateOfChange

        /// <summary>
        /// Required is always met by a double, and no Range is declared. The starting value is 0.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.RateOfChange), ResourceType = typeof(Strings))]
        public double RateOfChange
        {
            get => rateOfChange;
            set
            {
                if (rateOfChange == value)
                {
                    return;
                }

                rateOfChange = value;

                OnPropertyChanged(nameof(RateOfChange));
            }
        }
        private double rateOfChange;

        #endregion

        #region EventsDeadBand

        /// <summary>
        /// Stored as a float, unlike DeadBand and the three historian deadbands, which are doubles.
        /// A double assigned here needs an explicit cast and keeps about seven significant digits,
        /// so 0.123456789 becomes roughly 0.1234568.
        /// </summary>
        [Display(Name = nameof(Strings.EventsDeadBand), ResourceType = typeof(Strings))]
        public float EventsDeadBand
        {
            get => eventsDeadBand;
            set
            {
                if (eventsDeadBand == value)
                {
                    return;
                }

                eventsDeadBand = value;

                OnPropertyChanged(nameof(EventsDeadBand));
            }
        }
        private float eventsDeadBand;

        #endregion

        #region RateOfChangePriority

        /// <summary>
        /// -1 ignore 0 low 1 med 2 high 3 critical.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.RateOfChangePriority), ResourceType = typeof(Strings))]
        public TagEventPriority RateOfChangePriority
        {
            // Required is always met by a non-nullable enum, so any TagEventPriority value, listed
            // or not, passes the attributes here.
            get => rateOfChangePriority;
            set
            {
                if (rateOfChangePriority == value)
                {
                    return;
                }

                rateOfChangePriority = value;

                OnPropertyChanged(nameof(RateOfChangePriority));
            }
        }
        private TagEventPriority rateOfChangePriority;

        #endregion

        #region LowerNormalPriority

        /// <summary>
        /// All six priority properties share TagEventPriority and start at the enum's default. They
        /// carry Required but not ValidEnumOption, so, unlike TagTypeID, DataTypeID and UpdateRate,
        /// a number cast to the enum outside its members is not rejected by an attribute.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.LowerNormalPriority), ResourceType = typeof(Strings))]
        public TagEventPriority LowerNormalPriority
        {
            get => lowerNormalPriority;
            set
            {
                if (lowerNormalPriority == value)
                {
                    return;
                }

                lowerNormalPriority = value;

                OnPropertyChanged(nameof(LowerNormalPriority));
            }
        }
        private TagEventPriority lowerNormalPriority;

        #endregion

        #region UpperNormalPriority

        /// <summary>
        /// Same pattern as LowerNormalPriority. Each priority is announced only under its own name.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.UpperNormalPriority), ResourceType = typeof(Strings))]
        public TagEventPriority UpperNormalPriority
        {
            get => upperNormalPriority;
            set
            {
                if (upperNormalPriority == value)
                {
                    return;
                }

                upperNormalPriority = value;

                OnPropertyChanged(nameof(UpperNormalPriority));
            }
        }
        private TagEventPriority upperNormalPriority;

        #endregion

        #region LowerSpecificationPriority

        /// <summary>
        /// Same pattern. The matching limit value and help text are separate properties.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.LowerSpecificationPriority), ResourceType = typeof(Strings))]
        public TagEventPriority LowerSpecificationPriority
        {
            get => lowerSpecificationPriority;
            set
            {
                if (lowerSpecificationPriority == value)
                {
                    return;
                }

                lowerSpecificationPriority = value;

                OnPropertyChanged(nameof(LowerSpecificationPriority));
            }
        }
        private TagEventPriority lowerSpecificationPriority;

        #endregion

        #region UpperSpecificationPriority

        /// <summary>
        /// Same pattern as the other specification priority.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.UpperSpecificationPriority), ResourceType = typeof(Strings))]
        public TagEventPriority UpperSpecificationPriority
        {
            get => upperSpecificationPriority;
            set
            {
                if (upperSpecificationPriority == value)
                {
                    return;
                }

                upperSpecificationPriority = value;

                OnPropertyChanged(nameof(UpperSpecificationPriority));
            }
        }
        private TagEventPriority upperSpecificationPriority;

        #endregion

        #region BooleanAlarmPriority

        /// <summary>
        /// Priority for BooleanAlarmCondition. It is labelled through the generic
        /// Strings.AlarmPriority key.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.AlarmPriority), ResourceType = typeof(Strings))]
        public TagEventPriority BooleanAlarmPriority
        {
            get => booleanAlarmPriority;
            set
            {
                if (booleanAlarmPriority == value)
                {
                    return;
                }

                booleanAlarmPriority = value;

                OnPropertyChanged(nameof(BooleanAlarmPriority));
            }
        }
        private TagEventPriority booleanAlarmPriority;

        #endregion

        #region RateOfChangeHelp

        /// <summary>
        /// Each of the six help texts that follow is capped at 250 characters by an inline
        /// MaxLength, and each may be null or empty.
        /// </summary>
        [MaxLength(250)]
        [Display(Name = nameof(Strings.RateOfChangeHelp), ResourceType = typeof(Strings))]
        public string RateOfChangeHelp
        {
            get => rateOfChangeHelp;
            set
            {
                if (rateOfChangeHelp == value)
                {
                    return;
                }

                rateOfChangeHelp = value;

                OnPropertyChanged(nameof(RateOfChangeHelp));
            }
        }
        private string rateOfChangeHelp;

        #endregion

        #region LowerNormalHelp

        /// <summary>
        /// Same 250-character cap. A string exactly 250 characters long passes and one of 251
        /// fails.
        /// </summary>
        [MaxLength(250)]
        [Display(Name = nameof(Strings.LowerNormalHelp), ResourceType = typeof(Strings))]
        public string LowerNormalHelp
        {
            get => lowerNormalHelp;
            set
            {
                if (lowerNormalHelp == value)
                {
                    return;
                }

                lowerNormalHelp = value;

                OnPropertyChanged(nameof(LowerNormalHelp));
            }
        }
        private string lowerNormalHelp;

        #endregion

        #region UpperNormalHelp

        [MaxLength(250)]
        [Display(Name = nameof(Strings.UpperNormalHelp), ResourceType = typeof(Strings))]
        public string UpperNormalHelp
        {
            get => upperNormalHelp;
            set
            {
                if (upperNormalHelp == value)
                {
                    return;
                }

                upperNormalHelp = value;

                OnPropertyChanged(nameof(UpperNormalHelp));
            }
        }
        private string upperNormalHelp;

        #endregion

        #region LowerSpecificationHelp

        [MaxLength(250)]
        [Display(Name = nameof(Strings.LowerSpecificationHelp), ResourceType = typeof(Strings))]
        public string LowerSpecificationHelp
        {
            get => lowerSpecificationHelp;
            set
            {
                if (lowerSpecificationHelp == value)
                {
                    return;
                }

                lowerSpecificationHelp = value;

                OnPropertyChanged(nameof(LowerSpecificationHelp));
            }
        }
        private string lowerSpecificationHelp;

        #endregion

        #region UpperSpecificationHelp

        [MaxLength(250)]
        [Display(Name = nameof(Strings.UpperSpecificationHelp), ResourceType = typeof(Strings))]
        public string UpperSpecificationHelp
        {
            get => upperSpecificationHelp;
            set
            {
                if (upperSpecificationHelp == value)
                {
                    return;
                }

                upperSpecificationHelp = value;

                OnPropertyChanged(nameof(UpperSpecificationHelp));
            }
        }
        private string upperSpecificationHelp;

        #endregion

        #region BooleanAlarmHelp

        /// <summary>
        /// Labelled by the generic Strings.Help key rather than a key named after the property, so
        /// a search by property name will not find its label.
        /// </summary>
        [MaxLength(250)]
        [Display(Name = nameof(Strings.Help), ResourceType = typeof(Strings))]
        public string BooleanAlarmHelp
        {
            get => booleanAlarmHelp;
            set
            {
                if (booleanAlarmHelp == value)
                {
                    return;
                }

                booleanAlarmHelp = value;

                OnPropertyChanged(nameof(BooleanAlarmHelp));
            }
        }
        private string booleanAlarmHelp;

        #endregion

        #region EnableKpi

        /// <summary>
        /// Labelled by the generic Strings.Enable key. Plain flag with no rule tying it to the
        /// Performance property.
        /// </summary>
        [Display(Name = nameof(Strings.Enable), ResourceType = typeof(Strings))]
        public bool EnableKpi
        {
            get => enableKpi;
            set
            {
                if (enableKpi == value)
                {
                    return;
                }

                enableKpi = value;

                OnPropertyChanged(nameof(EnableKpi));
            }
        }
        private bool enableKpi;

        #endregion

        #region EnableEvent

        /// <summary>
        /// PreprocessingMode's validation attribute names this property through nameof, so renaming
        /// EnableEvent updates that reference at compile time instead of leaving a stale string.
        /// </summary>
        [Display(Name = nameof(Strings.EnableEvents), ResourceType = typeof(Strings))]
        public bool EnableEvent
        {
            get => enableEvent;
            set
            {
                if (enableEvent == value)
                {
                    return;
                }

                enableEvent = value;

                OnPropertyChanged(nameof(EnableEvent));
            }
        }
        private bool enableEvent;

        #endregion

        #region SendEventsToEmail

        /// <summary>
        /// The three flags for sending events to email, logbook and Kanban are set independently.
        /// No attribute requires EnableEvent to be on for any of them to be true.
        /// </summary>
        [Display(Name = nameof(Strings.SendEventsToEmail), ResourceType = typeof(Strings))]
        public bool SendEventsToEmail
        {
            get => sendEventToEmail;
            set
            {
                if (sendEventToEmail == value)
                {
                    return;
                }

                sendEventToEmail = value;

                OnPropertyChanged(nameof(SendEventsToEmail));
            }
        }
        private bool sendEventToEmail;

        #endregion

        #region SendEventsToLogbook

        [Display(Name = nameof(Strings.SendEventsToLogbook), ResourceType = typeof(Strings))]
        public bool SendEventsToLogbook
        {
            get => sendEventToLogbook;
            set
            {
                if (sendEventToLogbook == value)
                {
                    return;
                }

                sendEventToLogbook = value;

                OnPropertyChanged(nameof(SendEventsToLogbook));
            }
        }
        private bool sendEventToLogbook;

        #endregion

        #region SendEventsToKanban

        /// <summary>
        /// Linked to SelectedEventKanbanLists only by name. This setter neither reads nor changes
        /// that list.
        /// </summary>
        [Display(Name = nameof(Strings.SendToKanban), ResourceType = typeof(Strings))]
        public bool SendEventsToKanban
        {
            get => sendEventToKanban;
            set
            {
                if (sendEventToKanban == value)
                {
                    return;
                }

                sendEventToKanban = value;

                OnPropertyChanged(nameof(SendEventsToKanban));
            }
        }
        private bool sendEventToKanban;

        #endregion

        #region EventsDelayTime

        /// <summary>
        /// delay onset of rate of change event in seconds.
        /// </summary>
        [Required]
        [Range(0, int.MaxValue)]
        [Display(Name = nameof(Strings.EventsDelayTime), ResourceType = typeof(Strings))]
        public int EventsDelayTime
        {
            get => eventsDelayTime;
            set
            {
                // Range(0, int.MaxValue) rejects negatives and accepts 0. Read as seconds per the
                // summary, 90 means a delay of a minute and a half.
                if (eventsDelayTime == value)
                {
                    return;
                }

                eventsDelayTime = value;

                OnPropertyChanged(nameof(EventsDelayTime));
            }
        }
        private int eventsDelayTime;

        #endregion

        #region DimensionsGroupID

        /// <summary>
        /// Dimension associations.
        /// </summary>
        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.CustomerArea), ResourceType = typeof(Strings))]
        public int CustomerAreaID
        {
            get => customerAreaID;
            set
            {
                // A plain int starting at 0, because its field has no initializer. In contrast,
                // VariableTypeID, Dimension1ID to Dimension5ID and the five impact ids start at 1.
                if (customerAreaID == value)
                {
                    return;
                }

                customerAreaID = value;

                OnPropertyChanged(nameof(CustomerAreaID));
            }
        }
        private int customerAreaID;

        #endregion

        #region SubAreaID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.SubArea), ResourceType = typeof(Strings))]
        public int SubAreaID
        {
            get => subAreaID;
            set
            {
                // Same pattern as CustomerAreaID. The area-level ids are stored separately, so
                // changing one does not reset the others.
                if (subAreaID == value)
                {
                    return;
                }

                subAreaID = value;

                OnPropertyChanged(nameof(SubAreaID));
            }
        }
        private int subAreaID;

        #endregion

        #region AreaID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public int AreaID
        {
            get => areaID;
            set
            {
                // Same required plain-int pattern, starting at 0.
                if (areaID == value)
                {
                    return;
                }

                areaID = value;

                OnPropertyChanged(nameof(AreaID));
            }
        }
        private int areaID;

        #endregion

        #region VariableTypeID

        /// <summary>
        /// Required plus IsIncrementalId(false), like the neighbouring ids, but this one starts at
        /// 1.
        /// </summary>
        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.VariableType), ResourceType = typeof(Strings))]
        public int VariableTypeID
        {
            get => variableTypeID;
            set
            {
                if (variableTypeID == value)
                {
                    return;
                }

                variableTypeID = value;

                OnPropertyChanged(nameof(VariableTypeID));
            }
        }
        /// <summary>
        /// The initializer runs before the constructor body and raises no notification, so a fresh
        /// instance already holds 1 here.
        /// </summary>
        private int variableTypeID = 1;

        #endregion

        #region ProcessSubGroupID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.ProcessSubGroup), ResourceType = typeof(Strings))]
        public int ProcessSubGroupID
        {
            get => processSubGroupID;
            set
            {
                if (processSubGroupID == value)
                {
                    return;
                }

                processSubGroupID = value;

                OnPropertyChanged(nameof(ProcessSubGroupID));
            }
        }
        private int processSubGroupID;

        #endregion

        #region ProcessGroupID

        /// <summary>
        /// Unlike the neighbouring process and area ids, this one carries no IsIncrementalId
        /// attribute. Only Required applies, and a non-nullable int always meets it.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.ProcessGroup), ResourceType = typeof(Strings))]
        public int ProcessGroupID
        {
            get => processGroupID;
            set
            {
                if (processGroupID == value)
                {
                    return;
                }

                processGroupID = value;

                OnPropertyChanged(nameof(ProcessGroupID));
            }
        }
        private int processGroupID;

        #endregion

        #region ProcessEquipmentID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.ProcessEquipment), ResourceType = typeof(Strings))]
        public int ProcessEquipmentID
        {
            get => processEquipmentID;
            set
            {
                // Same pattern as ProcessSubGroupID, starting at 0.
                if (processEquipmentID == value)
                {
                    return;
                }

                processEquipmentID = value;

                OnPropertyChanged(nameof(ProcessEquipmentID));
            }
        }
        private int processEquipmentID;

        #endregion

        #region EquipmentFamilyID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.EquipmentFamily), ResourceType = typeof(Strings))]
        public int EquipmentFamilyID
        {
            get => equipmentFamilyID;
            set
            {
                // Same required plain-int pattern.
                if (equipmentFamilyID == value)
                {
                    return;
                }

                equipmentFamilyID = value;

                OnPropertyChanged(nameof(EquipmentFamilyID));
            }
        }
        private int equipmentFamilyID;

        #endregion

        #region CriticalityID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Criticality), ResourceType = typeof(Strings))]
        public int CriticalityID
        {
            get => criticalityID;
            set
            {
                // Same required plain-int pattern, starting at 0.
                if (criticalityID == value)
                {
                    return;
                }

                criticalityID = value;

                OnPropertyChanged(nameof(CriticalityID));
            }
        }
        private int criticalityID;

        #endregion

        #region Dimension1ID

        /// <summary>
        /// Dimensions 1 to 5 are required plain ints that start at 1. Dimensions 6 to 10 below are
        /// nullable, marked IsIncrementalId(true), and start at null.
        /// </summary>
        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Dimension1), ResourceType = typeof(Strings))]
        public int Dimension1ID
        {
            get => dimension1ID;
            set
            {
                if (dimension1ID == value)
                {
                    return;
                }

                dimension1ID = value;

                OnPropertyChanged(nameof(Dimension1ID));
            }
        }
        /// <summary>
        /// Set to 1 by the initializer without a notification, like the other four required
        /// dimensions.
        /// </summary>
        private int dimension1ID = 1;

        #endregion

        #region Dimension2ID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Dimension2), ResourceType = typeof(Strings))]
        public int Dimension2ID
        {
            get => dimension2ID;
            set
            {
                if (dimension2ID == value)
                {
                    return;
                }

                dimension2ID = value;

                OnPropertyChanged(nameof(Dimension2ID));
            }
        }
        private int dimension2ID = 1;

        #endregion

        #region Dimension3ID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Dimension3), ResourceType = typeof(Strings))]
        public int Dimension3ID
        {
            get => dimension3ID;
            set
            {
                if (dimension3ID == value)
                {
                    return;
                }

                dimension3ID = value;

                OnPropertyChanged(nameof(Dimension3ID));
            }
        }
        private int dimension3ID = 1;

        #endregion

        #region Dimension4ID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Dimension4), ResourceType = typeof(Strings))]
        public int Dimension4ID
        {
            get => dimension4ID;
            set
            {
                if (dimension4ID == value)
                {
                    return;
                }

                dimension4ID = value;

                OnPropertyChanged(nameof(Dimension4ID));
            }
        }
        private int dimension4ID = 1;

        #endregion

        #region Dimension5ID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Dimension5), ResourceType = typeof(Strings))]
        public int Dimension5ID
        {
            get => dimension5ID;
            set
            {
                if (dimension5ID == value)
                {
                    return;
                }

                dimension5ID = value;

                OnPropertyChanged(nameof(Dimension5ID));
            }
        }
        private int dimension5ID = 1;

        #endregion

        #region Dimension6ID

        /// <summary>
        /// Here null and 0 differ: assigning 0 to a null dimension is reported as a change, and so
        /// is setting it back to null.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Dimension6), ResourceType = typeof(Strings))]
        public int? Dimension6ID
        {
            get => dimension6ID;
            set
            {
                if (dimension6ID == value)
                {
                    return;
                }

                dimension6ID = value;

                OnPropertyChanged(nameof(Dimension6ID));
            }
        }
        private int? dimension6ID;

        #endregion

        #region Dimension7ID

        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Dimension7), ResourceType = typeof(Strings))]
        public int? Dimension7ID
        {
            get => dimension7ID;
            set
            {
                // Same nullable pattern as Dimension6ID.
                if (dimension7ID == value)
                {
                    return;
                }

                dimension7ID = value;

                OnPropertyChanged(nameof(Dimension7ID));
            }
        }
        private int? dimension7ID;

        #endregion

        #region Dimension8ID

        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Dimension8), ResourceType = typeof(Strings))]
        public int? Dimension8ID
        {
            get => dimension8ID;
            set
            {
                if (dimension8ID == value)
                {
                    return;
                }

                dimension8ID = value;

                OnPropertyChanged(nameof(Dimension8ID));
            }
        }
        private int? dimension8ID;

        #endregion

        #region Dimension9ID

        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Dimension9), ResourceType = typeof(Strings))]
        public int? Dimension9ID
        {
            get => dimension9ID;
            set
            {
                if (dimension9ID == value)
                {
                    return;
                }

                dimension9ID = value;

                OnPropertyChanged(nameof(Dimension9ID));
            }
        }
        private int? dimension9ID;

        #endregion

        #region Dimension10ID

        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Dimension10), ResourceType = typeof(Strings))]
        public int? Dimension10ID
        {
            get => dimension10ID;
            set
            {
                if (dimension10ID == value)
                {
                    return;
                }

                dimension10ID = value;

                OnPropertyChanged(nameof(Dimension10ID));
            }
        }
        private int? dimension10ID;

        #endregion

        #region PreprocessingMode

        /// <summary>
        /// The condition attribute gets the string "EnableEvent" through nameof, together with a
        /// false flag. The setter itself stores any preprocessing mode it is given.
        /// </summary>
        [Required]
        [ValidEnumOptionWithBooleanCondition(nameof(EnableEvent), false)]
        [Display(Name = nameof(Strings.PreprocessingMode), ResourceType = typeof(Strings))]
        public TagPreProcessingMode PreprocessingMode
        {
            get => preprocessingMode;
            set
            {
                if (preprocessingMode == value)
                {
                    return;
                }

                preprocessingMode = value;

                OnPropertyChanged(nameof(PreprocessingMode));
            }
        }
        private TagPreProcessingMode preprocessingMode;

        #endregion

        #region ConsolidationMode

        /// <summary>
        /// Required on a non-nullable enum is always met. There is no ValidEnumOption here, so any
        /// mode value is accepted by the attributes.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.ConsolidationMode), ResourceType = typeof(Strings))]
        public TagConsolidationMode ConsolidationMode
        {
            get => consolidationMode;
            set
            {
                if (consolidationMode == value)
                {
                    return;
                }

                consolidationMode = value;

                OnPropertyChanged(nameof(ConsolidationMode));
            }
        }
        private TagConsolidationMode consolidationMode;

        #endregion

        #region EquipmentIdentificationID

        /// <summary>
        /// Required plain int marked IsIncrementalId(false). It starts at 0 because the field has
        /// no initializer.
        /// </summary>
        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.EquipmentIdentification), ResourceType = typeof(Strings))]
        public int EquipmentIdentificationID
        {
            get => equipmentIdentificationID;
            set
            {
                if (equipmentIdentificationID == value)
                {
                    return;
                }

                equipmentIdentificationID = value;

                OnPropertyChanged(nameof(EquipmentIdentificationID));
            }
        }
        private int equipmentIdentificationID;

        #endregion

        #region ProductionImpactID

        /// <summary>
        /// The five impact ids (production, cost, quality, environmental and safety) each start at
        /// 1 through their field initializers. A fresh instance therefore holds 1 in all of them
        /// before anything is assigned.
        /// </summary>
        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.ProductionImpact), ResourceType = typeof(Strings))]
        public int ProductionImpactID
        {
            get => productionImpactID;
            set
            {
                if (productionImpactID == value)
                {
                    return;
                }

                productionImpactID = value;

                OnPropertyChanged(nameof(ProductionImpactID));
            }
        }
        private int productionImpactID = 1;

        #endregion

        #region CostImpactID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.CostImpact), ResourceType = typeof(Strings))]
        public int CostImpactID
        {
            get => costImpactID;
            set
            {
                if (costImpactID == value)
                {
                    return;
                }

                costImpactID = value;

                OnPropertyChanged(nameof(CostImpactID));
            }
        }
        private int costImpactID = 1;

        #endregion

        #region QualityImpactID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.QualityImpact), ResourceType = typeof(Strings))]
        public int QualityImpactID
        {
            get => qualityImpactID;
            set
            {
                if (qualityImpactID == value)
                {
                    return;
                }

                qualityImpactID = value;

                OnPropertyChanged(nameof(QualityImpactID));
            }
        }
        private int qualityImpactID = 1;

        #endregion

        #region EnvironmentalImpactID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.EnvironmentalImpact), ResourceType = typeof(Strings))]
        public int EnvironmentalImpactID
        {
            get => environmentalImpactID;
            set
            {
                if (environmentalImpactID == value)
                {
                    return;
                }

                environmentalImpactID = value;

                OnPropertyChanged(nameof(EnvironmentalImpactID));
            }
        }
        private int environmentalImpactID = 1;

        #endregion

        #region SafetyImpactID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.SafetyImpact), ResourceType = typeof(Strings))]
        public int SafetyImpactID
        {
            get => safetyImpactID;
            set
            {
                if (safetyImpactID == value)
                {
                    return;
                }

                safetyImpactID = value;

                OnPropertyChanged(nameof(SafetyImpactID));
            }
        }
        private int safetyImpactID = 1;

        #endregion

        #region ProcessDisplayID

        /// <summary>
        /// Nullable, so null leaves no process display selected. Changing from null to a value or
        /// back is reported.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.ProcessDisplay), ResourceType = typeof(Strings))]
        public int? ProcessDisplayID
        {
            get => processDisplayID;
            set
            {
                if (processDisplayID == value)
                {
                    return;
                }

                processDisplayID = value;

                OnPropertyChanged(nameof(ProcessDisplayID));
            }
        }
        private int? processDisplayID;

        #endregion

        #region GradeID

        /// <summary>
        /// Nullable grade id. GradeLimitsToSave and GradeLimitsToDelete are separate lists and are
        /// not cleared when this id changes.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Grade), ResourceType = typeof(Strings))]
        public int? GradeID
        {
            get => gradeID;
            set
            {
                if (gradeID == value)
                {
                    return;
                }

                gradeID = value;

                OnPropertyChanged(nameof(GradeID));
            }
        }
        private int? gradeID;

        #endregion

        #region Comment

        /// <summary>
        /// The 200-character cap is inline. Null or empty comments pass.
        /// </summary>
        [MaxLength(200)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public string Comment
        {
            get => comment;
            set
            {
                if (comment == value)
                {
                    return;
                }

                comment = value;

                OnPropertyChanged(nameof(Comment));
            }
        }
        private string comment;

        #endregion

        #region Formula

        /// <summary>
        /// The 500-character cap is inline. The text is stored as given, and nothing here parses it
        /// or checks it against TagTypeID or IsCalculatedOrFormula.
        /// </summary>
        [MaxLength(500)]
        [Display(Name = nameof(Strings.Formula), ResourceType = typeof(Strings))]
        public string Formula
        {
            get => formula;
            set
            {
                if (formula == value)
                {
                    return;
                }

                formula = value;

                OnPropertyChanged(nameof(Formula));
            }
        }
        private string formula;

        #endregion

        #region Initialization

        /// <summary>
        /// There is no MaxLength on this property, so text of any length passes the attributes
        /// declared here.
        /// </summary>
        [Display(Name = nameof(Strings.TagInfoInitialization), ResourceType = typeof(Strings))]
        public string Initialization
        {
            get => initialization;
            set
            {
                if (initialization == value)
                {
                    return;
                }

                initialization = value;

                OnPropertyChanged(nameof(Initialization));
            }
        }
        private string initialization;

        #endregion

        #region InterpolationInterval

        /// <summary>
        /// Required is always met by a double, and no Range is declared, so 0 and negative
        /// intervals are accepted here.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.InterpolationInterval), ResourceType = typeof(Strings))]
        public double InterpolationInterval
        {
            get => interpolationInterval;
            set
            {
                if (interpolationInterval == value)
                {
                    return;
                }

                interpolationInterval = value;

                OnPropertyChanged(nameof(InterpolationInterval));
            }
        }
        private double interpolationInterval;

        #endregion

        #region Privacy

        /// <summary>
        /// Required on a non-nullable enum is always met, and the starting value is the enum's
        /// default.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.Privacy), ResourceType = typeof(Strings))]
        public Privacy Privacy
        {
            get => privacy;
            set
            {
                if (privacy == value)
                {
                    return;
                }

                privacy = value;

                OnPropertyChanged(nameof(Privacy));
            }
        }
        private Privacy privacy;

        #endregion

        #region ProgramID

        /// <summary>
        /// Nullable id, unset while null. It is stored independently of PortfolioID.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Program), ResourceType = typeof(Strings))]
        public int? ProgramID
        {
            get => programID;
            set
            {
                if (programID == value)
                {
                    return;
                }

                programID = value;

                OnPropertyChanged(nameof(ProgramID));
            }
        }
        private int? programID;

        #endregion

        #region PortfolioID

        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Portfolio), ResourceType = typeof(Strings))]
        public int? PortfolioID
        {
            get => portfolioID;
            set
            {
                if (portfolioID == value)
                {
                    return;
                }

                portfolioID = value;

                OnPropertyChanged(nameof(PortfolioID));
            }
        }
        private int? portfolioID;

        #endregion

        #region IsArchived

        /// <summary>
        /// Plain flag. Setting it changes no other property, including Enabled.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.Archived), ResourceType = typeof(Strings))]
        public bool IsArchived
        {
            get => isArchived;
            set
            {
                if (isArchived == value)
                {
                    return;
                }

                isArchived = value;

                OnPropertyChanged(nameof(IsArchived));
            }
        }
        private bool isArchived;

        #endregion

        #region EditedBy

        /// <summary>
        /// Has no Display attribute. The EditedBy label is carried by EditedByName below instead.
        /// The id and the name are set independently, and nothing here keeps them consistent.
        /// </summary>
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;

                OnPropertyChanged(nameof(EditedBy));
            }
        }
        private int editedBy;

        /// <summary>
        /// Carries the EditedBy label even though the property holds a name. It has no length
        /// limit.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (editedByName == value)
                {
                    return;
                }

                editedByName = value;

                OnPropertyChanged(nameof(EditedByName));
            }
        }
        private string editedByName;

        #endregion

        #region EditedTimestamp

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime == compares ticks and ignores Kind. A value with the same ticks but a
                // different Kind is therefore treated as unchanged and keeps the old Kind. The
                // field starts at DateTime.MinValue.
                if (editedTimestamp == value)
                {
                    return;
                }

                editedTimestamp = value;

                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        private DateTime editedTimestamp;

        #endregion

        #region Rating

        [Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
        public RatingDTO Rating
        {
            get => rating;
            set
            {
                // Static object.Equals: two nulls count as equal, and otherwise RatingDTO's own
                // Equals decides. The constructor does not create a rating, so this stays null
                // until one is assigned.
                if (Equals(rating, value))
                {
                    return;
                }

                rating = value;

                OnPropertyChanged(nameof(Rating));
            }
        }
        private RatingDTO rating;

        #endregion

        #region MillID

        [Required]
        [IsIncrementalId(false)]
        [Display(Name = nameof(Strings.Mill), ResourceType = typeof(Strings))]
        public int MillID
        {
            get => millID;
            set
            {
                // Required plain int marked IsIncrementalId(false), starting at 0.
                if (millID == value)
                {
                    return;
                }

                millID = value;

                OnPropertyChanged(nameof(MillID));
            }
        }
        private int millID;

        #endregion

        #region InstallationLocalName

        /// <summary>
        /// Has no attributes at all: no label, no length limit and no validation. Its setter does
        /// not touch InstallationLocalID.
        /// </summary>
        public string InstallationLocalName
        {
            get => installationLocalName;
            set
            {
                if (installationLocalName == value)
                {
                    return;
                }

                installationLocalName = value;

                OnPropertyChanged(nameof(InstallationLocalName));
            }
        }
        private string installationLocalName;

        #endregion

        #region InstallationLocalID

        /// <summary>
        /// Nullable id stored separately from InstallationLocalName, so each can change without the
        /// other being announced.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.InstallationLocal), ResourceType = typeof(Strings))]
        public int? InstallationLocalID
        {
            get => installationLocalID;
            set
            {
                if (installationLocalID == value)
                {
                    return;
                }

                installationLocalID = value;

                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }
        private int? installationLocalID;

        #endregion

        #region ExpertUserID

        /// <summary>
        /// Nullable user id. Null leaves no expert assigned.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.Expert), ResourceType = typeof(Strings))]
        public int? ExpertUserID
        {
            get => expertUserID;
            set
            {
                if (expertUserID == value)
                {
                    return;
                }

                expertUserID = value;

                OnPropertyChanged(nameof(ExpertUserID));
            }
        }
        private int? expertUserID;

        #endregion

        #region MaintenanceEngineerUserID

        /// <summary>
        /// Same nullable pattern as ExpertUserID. The two user ids are independent, so the same
        /// user may be stored in both.
        /// </summary>
        [IsIncrementalId(true)]
        [Display(Name = nameof(Strings.MaintenanceEngineer), ResourceType = typeof(Strings))]
        public int? MaintenanceEngineerUserID
        {
            get => maintenanceEngineerUserID;
            set
            {
                if (maintenanceEngineerUserID == value)
                {
                    return;
                }

                maintenanceEngineerUserID = value;

                OnPropertyChanged(nameof(MaintenanceEngineerUserID));
            }
        }
        private int? maintenanceEngineerUserID;

        #endregion

        #region ExtendedTagName

        /// <summary>
        /// A custom, extended, "special" name used for tag aliases in multiple systems depending on client preferences.
        /// </summary>
        [MaxLength(100)]
        [Display(Name = nameof(Strings.ExtendedTagName), ResourceType = typeof(Strings))]
        public string ExtendedTagName
        {
            get => extendedTagName;
            set
            {
                // The 100-character cap is inline. The value is separate from Name, so Name's
                // Required rule does not apply and this may be null.
                if (extendedTagName == value)
                {
                    return;
                }

                extendedTagName = value;

                OnPropertyChanged(nameof(ExtendedTagName));
            }
        }
        private string extendedTagName;

        #endregion

        #region Performance

        [Display(Name = nameof(Strings.Performance), ResourceType = typeof(Strings))]
        public TagPerformanceDTO Performance
        {
            get => performance;
            set
            {
                // Static object.Equals, as for Location. The constructor creates no performance
                // object, so this stays null until assigned.
                if (Equals(performance, value))
                {
                    return;
                }

                performance = value;

                OnPropertyChanged(nameof(Performance));
            }
        }
        private TagPerformanceDTO performance;

        #endregion

        #region Tracking

        /// <summary>
        /// Same reference-or-Equals comparison, and also null until assigned. It has no Display
        /// attribute.
        /// </summary>
        public TrackingDTO Tracking
        {
            get => tracking;
            set
            {
                if (Equals(tracking, value))
                {
                    return;
                }

                tracking = value;

                OnPropertyChanged(nameof(Tracking));
            }
        }
        private TrackingDTO tracking;

        #endregion

        #region TrackingReferenceStep

        /// <summary>
        /// Nullable int with no attributes. It is stored independently of Tracking.
        /// </summary>
        public int? TrackingReferenceStep
        {
            get => trackingReferenceStep;
            set
            {
                if (trackingReferenceStep == value)
                {
                    return;
                }

                trackingReferenceStep = value;

                OnPropertyChanged(nameof(TrackingReferenceStep));
            }
        }
        private int? trackingReferenceStep;

        #endregion

        #region DiscreteValuesToSave

        /// <summary>
        /// Each ...ToSave list holds records to insert or update, and its ...ToDelete partner holds
        /// the ids of records to remove. The setter only swaps the list reference.
        /// </summary>
        public IList<TagDiscreteValue> DiscreteValuesToSave
        {
            get => discreteValuesToSave;
            set
            {
                // List<T> does not override Equals, so assigning a new list with the same items
                // still counts as a change. Adding to or removing from the current list raises no
                // notification at all. Assigning null is accepted and replaces the constructor's
                // empty list, after which the property returns null.
                if (Equals(discreteValuesToSave, value))
                {
                    return;
                }

                discreteValuesToSave = value;

                OnPropertyChanged(nameof(DiscreteValuesToSave));
            }
        }
        private IList<TagDiscreteValue> discreteValuesToSave;

        #endregion

        #region DiscreteValuesToDelete

        /// <summary>
        /// Holds ids as ints. Duplicates, or an id whose record also appears in the matching save
        /// list, are stored as given, because nothing here checks either case.
        /// </summary>
        public IList<int> DiscreteValuesToDelete
        {
            get => discreteValuesToDelete;
            set
            {
                // Same reference-or-Equals check as the save list. Only replacing the whole list
                // is announced.
                if (Equals(discreteValuesToDelete, value))
                {
                    return;
                }

                discreteValuesToDelete = value;

                OnPropertyChanged(nameof(DiscreteValuesToDelete));
            }
        }
        private IList<int> discreteValuesToDelete;

        #endregion

        #region ExpressionParametersToSave

        /// <summary>
        /// Same save-list pattern, for expression parameters.
        /// </summary>
        public IList<TagExpressionParameter> ExpressionParametersToSave
        {
            get => expressionParametersToSave;
            set
            {
                if (Equals(expressionParametersToSave, value))
                {
                    return;
                }

                expressionParametersToSave = value;

                OnPropertyChanged(nameof(ExpressionParametersToSave));
            }
        }
        private IList<TagExpressionParameter> expressionParametersToSave;

        #endregion

        #region ExpressionParametersToDelete

        public IList<int> ExpressionParametersToDelete
        {
            get => expressionParametersToDelete;
            set
            {
                if (Equals(expressionParametersToDelete, value))
                {
                    return;
                }

                expressionParametersToDelete = value;

                OnPropertyChanged(nameof(ExpressionParametersToDelete));
            }
        }
        private IList<int> expressionParametersToDelete;

        #endregion

        #region FunctionRefsToSave

        /// <summary>
        /// Same save-list pattern, for function references. Its partner below holds their ids.
        /// </summary>
        public IList<TagInfoFunction> FunctionRefsToSave
        {
            get => functionRefsToSave;
            set
            {
                if (Equals(functionRefsToSave, value))
                {
                    return;
                }

                functionRefsToSave = value;

                OnPropertyChanged(nameof(FunctionRefsToSave));
            }
        }
        private IList<TagInfoFunction> functionRefsToSave;

        #endregion

        #region FunctionRefsToDelete

        public IList<int> FunctionRefsToDelete
        {
            get => functionRefsToDelete;
            set
            {
                if (Equals(functionRefsToDelete, value))
                {
                    return;
                }

                functionRefsToDelete = value;

                OnPropertyChanged(nameof(FunctionRefsToDelete));
            }
        }
        private IList<int> functionRefsToDelete;

        #endregion

        #region EventGroupsToSave

        /// <summary>
        /// Event groups and performance groups both use TagGroupDTO but live in separate lists, so
        /// the list an item is placed in is what separates the two kinds.
        /// </summary>
        public IList<TagGroupDTO> EventGroupsToSave
        {
            get => eventGroupsToSave;
            set
            {
                if (Equals(eventGroupsToSave, value))
                {
                    return;
                }

                eventGroupsToSave = value;

                OnPropertyChanged(nameof(EventGroupsToSave));
            }
        }
        private IList<TagGroupDTO> eventGroupsToSave;

        #endregion

        #region EventGroupsToDelete

        /// <summary>
        /// The backing field for this property is eventGroupDeleteIDs. The setter and getter still
        /// pair only with each other.
        /// </summary>
        public IList<int> EventGroupsToDelete
        {
            get => eventGroupDeleteIDs;
            set
            {
                if (Equals(eventGroupDeleteIDs, value))
                {
                    return;
                }

                eventGroupDeleteIDs = value;

                OnPropertyChanged(nameof(EventGroupsToDelete));
            }
        }
        private IList<int> eventGroupDeleteIDs;

        #endregion

        #region EventKeywordsToSave

        /// <summary>
        /// Event keywords and performance keywords share KeywordRelationDTO, and the list chosen
        /// keeps them apart.
        /// </summary>
        public IList<KeywordRelationDTO> EventKeywordsToSave
        {
            get => eventKeywordsToSave;
            set
            {
                if (Equals(eventKeywordsToSave, value))
                {
                    return;
                }

                eventKeywordsToSave = value;

                OnPropertyChanged(nameof(EventKeywordsToSave));
            }
        }
        private IList<KeywordRelationDTO> eventKeywordsToSave;

        #endregion

        #region EventKeywordsToDelete

        public IList<int> EventKeywordsToDelete
        {
            get => eventKeywordsToDelete;
            set
            {
                if (Equals(eventKeywordsToDelete, value))
                {
                    return;
                }

                eventKeywordsToDelete = value;

                OnPropertyChanged(nameof(EventKeywordsToDelete));
            }
        }
        private IList<int> eventKeywordsToDelete;

        #endregion

        #region SelectedEventKanbanLists

        /// <summary>
        /// This is the only collection without a matching ...ToDelete list. The constructor still
        /// starts it empty.
        /// </summary>
        public IList<BoardListRelationDTO> SelectedEventKanbanLists
        {
            get => selectedEventKanbanLists;
            set
            {
                if (Equals(selectedEventKanbanLists, value))
                {
                    return;
                }

                selectedEventKanbanLists = value;

                OnPropertyChanged(nameof(SelectedEventKanbanLists));
            }
        }
        private IList<BoardListRelationDTO> selectedEventKanbanLists;

        #endregion

        #region PerformanceGroupsToSave

        /// <summary>
        /// Same TagGroupDTO type as EventGroupsToSave, kept in its own list.
        /// </summary>
        public IList<TagGroupDTO> PerformanceGroupsToSave
        {
            get => performanceGroupsToSave;
            set
            {
                if (Equals(performanceGroupsToSave, value))
                {
                    return;
                }

                performanceGroupsToSave = value;

                OnPropertyChanged(nameof(PerformanceGroupsToSave));
            }
        }
        private IList<TagGroupDTO> performanceGroupsToSave;

        #endregion

        #region PerformanceGroupsToDelete

        public IList<int> PerformanceGroupsToDelete
        {
            get => performanceGroupDeleteIDs;
            set
            {
                if (Equals(performanceGroupDeleteIDs, value))
                {
                    return;
                }

                performanceGroupDeleteIDs = value;

                OnPropertyChanged(nameof(PerformanceGroupsToDelete));
            }
        }
        private IList<int> performanceGroupDeleteIDs;

        #endregion

        #region PerformanceKeywordsToSave

        public IList<KeywordRelationDTO> PerformanceKeywordsToSave
        {
            get => performanceKeywordsToSave;
            set
            {
                if (Equals(performanceKeywordsToSave, value))
                {
                    return;
                }

                performanceKeywordsToSave = value;

                OnPropertyChanged(nameof(PerformanceKeywordsToSave));
            }
        }
        private IList<KeywordRelationDTO> performanceKeywordsToSave;

        #endregion

        #region PerformanceKeywordsToDelete

        public IList<int> PerformanceKeywordsToDelete
        {
            get => performanceKeywordsToDelete;
            set
            {
                if (Equals(performanceKeywordsToDelete, value))
                {
                    return;
                }

                performanceKeywordsToDelete = value;

                OnPropertyChanged(nameof(PerformanceKeywordsToDelete));
            }
        }
        private IList<int> performanceKeywordsToDelete;

        #endregion

        #region LimitsToSave

        /// <summary>
        /// Save list for limit records. These are separate from the four scalar limit properties
        /// above, and setting one never updates the other.
        /// </summary>
        public IList<TagLimits> LimitsToSave
        {
            get => limitsToSave;
            set
            {
                if (Equals(limitsToSave, value))
                {
                    return;
                }

                limitsToSave = value;

                OnPropertyChanged(nameof(LimitsToSave));
            }
        }
        private IList<TagLimits> limitsToSave;

        #endregion

        #region LimitsToDelete

        public IList<int> LimitsToDelete
        {
            get => limitsToDelete;
            set
            {
                if (Equals(limitsToDelete, value))
                {
                    return;
                }

                limitsToDelete = value;

                OnPropertyChanged(nameof(LimitsToDelete));
            }
        }
        private IList<int> limitsToDelete;

        #endregion

        #region EnumsToSave

        /// <summary>
        /// Save list for enum entries, paired with EnumsToDelete below.
        /// </summary>
        public IList<TagEnum> EnumsToSave
        {
            get => enumsToSave;
            set
            {
                if (Equals(enumsToSave, value))
                {
                    return;
                }

                enumsToSave = value;

                OnPropertyChanged(nameof(EnumsToSave));
            }
        }
        private IList<TagEnum> enumsToSave;

        #endregion

        #region EnumsToDelete

        public IList<int> EnumsToDelete
        {
            get => enumsToDelete;
            set
            {
                if (Equals(enumsToDelete, value))
                {
                    return;
                }

                enumsToDelete = value;

                OnPropertyChanged(nameof(EnumsToDelete));
            }
        }
        private IList<int> enumsToDelete;

        #endregion

        #region GradeLimitsToSave

        /// <summary>
        /// Save list for grade limits. It is not filtered by GradeID.
        /// </summary>
        public IList<GradeLimitDTO> GradeLimitsToSave
        {
            get => gradeLimitsToSave;
            set
            {
                if (Equals(gradeLimitsToSave, value))
                {
                    return;
                }

                gradeLimitsToSave = value;

                OnPropertyChanged(nameof(GradeLimitsToSave));
            }
        }
        private IList<GradeLimitDTO> gradeLimitsToSave;

        #endregion

        #region GradeLimitsToDelete

        public IList<int> GradeLimitsToDelete
        {
            get => gradeLimitsToDelete;
            set
            {
                if (Equals(gradeLimitsToDelete, value))
                {
                    return;
                }

                gradeLimitsToDelete = value;

                OnPropertyChanged(nameof(GradeLimitsToDelete));
            }
        }
        private IList<int> gradeLimitsToDelete;

        #endregion

        #region SpectralAddressesToSave

        /// <summary>
        /// Save list for spectral addresses, paired with SpectralAddressesToDelete.
        /// </summary>
        public IList<TagInfoSpectralAddress> SpectralAddressesToSave
        {
            get => spectralAddressesToSave;
            set
            {
                if (Equals(spectralAddressesToSave, value))
                {
                    return;
                }

                spectralAddressesToSave = value;

                OnPropertyChanged(nameof(SpectralAddressesToSave));
            }
        }
        private IList<TagInfoSpectralAddress> spectralAddressesToSave;

        #endregion

        #region SpectralAddressesToDelete

        public IList<int> SpectralAddressesToDelete
        {
            get => spectralAddressesToDelete;
            set
            {
                if (Equals(spectralAddressesToDelete, value))
                {
                    return;
                }

                spectralAddressesToDelete = value;

                OnPropertyChanged(nameof(SpectralAddressesToDelete));
            }
        }
        private IList<int> spectralAddressesToDelete;

        #endregion

        #region LinksToSave

        /// <summary>
        /// Save list for links, paired with LinksToDelete.
        /// </summary>
        public IList<UriLinkDTO> LinksToSave
        {
            get => linksToSave;
            set
            {
                if (Equals(linksToSave, value))
                {
                    return;
                }

                linksToSave = value;

                OnPropertyChanged(nameof(LinksToSave));
            }
        }
        private IList<UriLinkDTO> linksToSave;

        #endregion

        #region LinksToDelete

        public IList<int> LinksToDelete
        {
            get => linksToDelete;
            set
            {
                if (Equals(linksToDelete, value))
                {
                    return;
                }

                linksToDelete = value;

                OnPropertyChanged(nameof(LinksToDelete));
            }
        }
        private IList<int> linksToDelete;

        #endregion

        #region TeamsToSave

        /// <summary>
        /// Teams, team members and cause-and-effect links all use AssociatedItem, so only the list
        /// an item is placed in tells them apart.
        /// </summary>
        public IList<AssociatedItem> TeamsToSave
        {
            get => teamsToSave;
            set
            {
                if (Equals(teamsToSave, value))
                {
                    return;
                }

                teamsToSave = value;

                OnPropertyChanged(nameof(TeamsToSave));
            }
        }
        private IList<AssociatedItem> teamsToSave;

        #endregion

        #region TeamsToDelete

        public IList<int> TeamsToDelete
        {
            get => teamsToDelete;
            set
            {
                if (Equals(teamsToDelete, value))
                {
                    return;
                }

                teamsToDelete = value;

                OnPropertyChanged(nameof(TeamsToDelete));
            }
        }
        private IList<int> teamsToDelete;

        #endregion

        #region TeamMembersToSave

        /// <summary>
        /// Same AssociatedItem type as TeamsToSave, in its own list.
        /// </summary>
        public IList<AssociatedItem> TeamMembersToSave
        {
            get => teamMembersToSave;
            set
            {
                if (Equals(teamMembersToSave, value))
                {
                    return;
                }

                teamMembersToSave = value;

                OnPropertyChanged(nameof(TeamMembersToSave));
            }
        }
        private IList<AssociatedItem> teamMembersToSave;

        #endregion

        #region TeamMembersToDelete

        public IList<int> TeamMembersToDelete
        {
            get => teamMembersToDelete;
            set
            {
                if (Equals(teamMembersToDelete, value))
                {
                    return;
                }

                teamMembersToDelete = value;

                OnPropertyChanged(nameof(TeamMembersToDelete));
            }
        }
        private IList<int> teamMembersToDelete;

        #endregion

        #region CauseAndEffectsToSave

        /// <summary>
        /// Same AssociatedItem type again, paired with CauseAndEffectsToDelete.
        /// </summary>
        public IList<AssociatedItem> CauseAndEffectsToSave
        {
            get => causeAndEffectsToSave;
            set
            {
                if (Equals(causeAndEffectsToSave, value))
                {
                    return;
                }

                causeAndEffectsToSave = value;

                OnPropertyChanged(nameof(CauseAndEffectsToSave));
            }
        }
        private IList<AssociatedItem> causeAndEffectsToSave;

        #endregion

        #region CauseAndEffectsToDelete

        public IList<int> CauseAndEffectsToDelete
        {
            get => causeAndEffectsToDelete;
            set
            {
                if (Equals(causeAndEffectsToDelete, value))
                {
                    return;
                }

                causeAndEffectsToDelete = value;

                OnPropertyChanged(nameof(CauseAndEffectsToDelete));
            }
        }
        private IList<int> causeAndEffectsToDelete;

        #endregion

        #region LaboratoryFormula


        /// <summary>
        /// LaboratoryFormula
        /// </summary>
        [Display(Name = nameof(Strings.Laboratory), ResourceType = typeof(Strings))]
        public LaboratoryFormula LaboratoryFormula
        {
            get => laboratoryFormula;
            set
            {
                // Static object.Equals, as for the other object properties. The constructor does
                // not create a formula, and it has no delete list, so it stays null until
                // assigned.
                if (Equals(laboratoryFormula, value))
                {
                    return;
                }

                laboratoryFormula = value;

                OnPropertyChanged(nameof(LaboratoryFormula));
            }
        }
        private LaboratoryFormula laboratoryFormula;

        #endregion
    }
}

/*
 * Holds the editable settings of one frequency band definition: name and description, an enabled
 * flag, a start and end frequency in a chosen unit, the spectral source and aggregation, limit
 * settings made of alert and alarm factors and absolute values with their enable flags, and three
 * per-axis calculate flags with optional tag IDs. The constructor sets the defaults for enabled
 * state and the two factors, and every setter raises OnPropertyChanged only when the stored value
 * actually changes. Start and End store NaN as -1 and also raise notification for the derived
 * HasValidStart and HasValidEnd flags, which report whether the range ends can be used. ToString
 * joins name, range, unit and source into one line for display.
 */
using Ralronix.Domain.Common;
using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class FrequencyBandDefinitionUpdateDTO : DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// New instances start enabled, with alert factor 2 below alarm factor 3; every other
        /// setting keeps its type default (false, 0, null). Because the fields start at false and
        /// 0, each of these assignments goes through its setter and raises a notification. A
        /// DataContractSerializer does not run constructors, so these defaults apply only to
        /// objects created in code.
        /// </summary>
        public FrequencyBandDefinitionUpdateDTO()
        {
            this.IsEnabled = true;
            this.AlarmFactor = 3;
            this.AlertFactor = 2;
        }

        /// <summary>
        /// Carries no Order value, unlike Name, which is ordered as 2.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// The Name attribute supplies the name validation; the ordinal comparison makes a
        /// case-only edit count as a change.
        /// </summary>
        [DataMember(Order =2)]
        [Name]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get => this.name;
            set
            {
                if (!string.Equals(this.name, value , StringComparison.Ordinal))
                {
                    this.name = value;
                    this.OnPropertyChanged(nameof(this.Name));
                }
            }
        }

        /// <summary>
        /// Compared ordinally like Name, so any difference in characters or case raises
        /// notification.
        /// </summary>
        [DataMember]
        [Description(50)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => this.description;
            set
            {
                if ( !string.Equals(this.description, value, StringComparison.Ordinal))
                {
                    this.description = value;
                    this.OnPropertyChanged(nameof(this.Description));
                }
            }
        }

        /// <summary>
        /// Defaults to true through the constructor, unlike the other flags in this class.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Enabled), ResourceType = typeof(Strings))]
        public bool IsEnabled
        {
            get => this.isEnabled;
            set
            {
                if ( this.isEnabled != value)
                {
                    this.isEnabled = value;
                    this.OnPropertyChanged(nameof(this.IsEnabled));
                }
            }
        }


        /// <summary>
        /// Start and End are read in this unit; changing Unit does not rescale them, so a range of
        /// 10 to 100 stays 10 to 100 in the new unit.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Unit), ResourceType = typeof(Strings))]
        public FrequencyUnitType Unit
        {
            get => this.unit;
            set
            {
                if ( this.unit != value)
                {
                    this.unit = value;
                    this.OnPropertyChanged(nameof(this.Unit));
                }
            }
        }

        /// <summary>
        /// NaN is stored as -1, the value HasValidStart rejects. Because NaN never equals the
        /// field, each NaN assignment passes the check, stores -1 again and raises both
        /// notifications even when the field already holds -1. HasValidStart is raised before
        /// Start, so a listener reacting to Start already sees the updated validity.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Start), ResourceType = typeof(Strings))]
        public float Start
        {
            get => this.start;
            set
            {
                if ( this.start != value)
                {
                    this.start = float.IsNaN(value) ? -1 : value;
                    this.OnPropertyChanged(nameof(this.HasValidStart));
                    this.OnPropertyChanged(nameof(this.Start));
                }
            }
        }

        /// <summary>
        /// Zero counts as a valid start and any negative value, including the -1 stored for NaN,
        /// does not.
        /// </summary>
        public bool HasValidStart => this.start >= 0;

        /// <summary>
        /// Mirrors Start: NaN is stored as -1, and HasValidEnd is raised before End.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.End), ResourceType = typeof(Strings))]
        public float End
        {
            get => this.end;
            set
            {
                if ( this.end != value)
                {
                    this.end = float.IsNaN(value) ? -1 : value;
                    this.OnPropertyChanged(nameof(HasValidEnd));
                    this.OnPropertyChanged(nameof(this.End));
                }
            }
        }

        /// <summary>
        /// Needs a strictly positive end, unlike HasValidStart: with Start = 0 and End = 0,
        /// HasValidStart is true and HasValidEnd is false. Neither flag compares the two ends, so
        /// End below Start still reports both as valid.
        /// </summary>
        public bool HasValidEnd => this.end > 0;


        [DataMember]
        [Display(Name = nameof(Strings.Source), ResourceType = typeof(Strings))]
        public SpectralType Source
        {
            get => this.source;
            set
            {
                if ( this.source != value)
                {
                    this.source = value;
                    this.OnPropertyChanged(nameof(this.Source));
                }
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.AggregationType), ResourceType = typeof(Strings))]
        public SpectralAggregationType Aggregation
        {
            get => this.aggregation;
            set
            {
                if ( this.aggregation != value)
                {
                    this.aggregation = value;
                    this.OnPropertyChanged(nameof(this.Aggregation));
                }
            }
        }

        /// <summary>
        /// LimitType and IsoType are stored independently; setting one does not change the other.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.LimitsType), ResourceType = typeof(Strings))]
        public BandLimitType LimitType
        {
            get => this.limitType;
            set
            {
                if ( this.limitType != value)
                {
                    this.limitType = value;
                    this.OnPropertyChanged(nameof(this.LimitType));
                }
            }
        }


        /// <summary>
        /// The display name is a literal rather than a resource key, so it appears unchanged in
        /// every language.
        /// </summary>
        [DataMember]
        [Display(Name = "ISO")]
        public BandLimitIsoType IsoType
        {
            get => this.isoType;
            set
            {
                if ( this.isoType != value)
                {
                    this.isoType = value;
                    this.OnPropertyChanged(nameof(this.IsoType));
                }
            }
        }

        /// <summary>
        /// IsPositive validation applies to both factors; nothing here requires the alert factor to
        /// stay below the alarm factor, which holds only for the constructor defaults of 2 and 3.
        /// </summary>
        [DataMember]
        [IsPositive]
        [Display(Name = "Alert Factor")]
        public float AlertFactor
        {
            get => this.alertFactor;
            set
            {
                if (this.alertFactor != value)
                {
                    this.alertFactor = value;
                    this.OnPropertyChanged(nameof(this.AlertFactor));
                }
            }
        }

        /// <summary>
        /// Defaults to 3 through the constructor.
        /// </summary>
        [DataMember]
        [IsPositive]
        [Display(Name = "Alarm Factor")]
        public float AlarmFactor
        {
            get => this.alarmFactor;
            set
            {
                if (this.alarmFactor != value)
                {
                    this.alarmFactor = value;
                    this.OnPropertyChanged(nameof(this.AlarmFactor));
                }
            }
        }

        /// <summary>
        /// Absolute alert threshold held alongside AlertFactor; both are stored, and this class
        /// does not compute one from the other.
        /// </summary>
        [DataMember]
        [IsPositive]
        [Display(Name = nameof(Strings.HighLimit), ResourceType = typeof(Strings))]
        public float AlertValue
        {
            get => this.alertValue;
            set
            {
                if (this.alertValue != value)
                {
                    this.alertValue = value;
                    this.OnPropertyChanged(nameof(this.AlertValue));
                }
            }
        }

        /// <summary>
        /// Absolute alarm threshold, also subject to IsPositive validation.
        /// </summary>
        [DataMember]
        [IsPositive]
        [Display(Name = nameof(Strings.HighLimit), ResourceType = typeof(Strings))]
        public float AlarmValue
        {
            get => this.alarmValue;
            set
            {
                if (this.alarmValue != value)
                {
                    this.alarmValue = value;
                    this.OnPropertyChanged(nameof(this.AlarmValue));
                }
            }
        }

        /// <summary>
        /// Neither IsAlertEnabled nor IsAlarmEnabled is set by the constructor, so both start as
        /// false.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Alerts), ResourceType = typeof(Strings))]
        public bool IsAlertEnabled
        {
            get => this.isAlertEnabled;
            set
            {
                if (this.isAlertEnabled != value)
                {
                    this.isAlertEnabled = value;
                    this.OnPropertyChanged(nameof(this.IsAlertEnabled));
                }
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public bool IsAlarmEnabled
        {
            get => this.isAlarmEnabled;
            set
            {
                if (this.isAlarmEnabled != value)
                {
                    this.isAlarmEnabled = value;
                    this.OnPropertyChanged(nameof(this.IsAlarmEnabled));
                }
            }
        }

        /// <summary>
        /// The three axis flags are independent of the tag IDs; setting a flag does not require the
        /// matching tag ID to be set.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Horizontal), ResourceType = typeof(Strings))]
        public bool CalculateHorizontalAxis
        {
            get => this.calculateHorizontalAxis;
            set
            {
                if (this.calculateHorizontalAxis != value)
                {
                    this.calculateHorizontalAxis = value;
                    this.OnPropertyChanged(nameof(this.CalculateHorizontalAxis));
                }
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Vertical), ResourceType = typeof(Strings))]
        public bool CalculateVerticalAxis
        {
            get => this.calculateVerticalAxis;
            set
            {
                if (this.calculateVerticalAxis != value)
                {
                    this.calculateVerticalAxis = value;
                    this.OnPropertyChanged(nameof(this.CalculateVerticalAxis));
                }
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Axial), ResourceType = typeof(Strings))]
        public bool CalculateAxialAxis
        {
            get => this.calculateAxialAxis;
            set
            {
                if (this.calculateAxialAxis != value)
                {
                    this.calculateAxialAxis = value;
                    this.OnPropertyChanged(nameof(this.CalculateAxialAxis));
                }
            }
        }


        /// <summary>
        /// Hidden from automatically generated fields. The nullable comparison counts null versus a
        /// number as a change and null versus null as none, so clearing an already cleared ID
        /// raises nothing.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? HorizontalAxisTagID
        {
            get => this.horizontalAxisTagID;
            set
            {
                if (this.horizontalAxisTagID != value)
                {
                    this.horizontalAxisTagID = value;
                    this.OnPropertyChanged(nameof(this.HorizontalAxisTagID));
                }
            }
        }

        /// <summary>
        /// Same nullable change detection as HorizontalAxisTagID.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? VerticalAxisTagID
        {
            get => this.verticalAxisTagID;
            set
            {
                if (this.verticalAxisTagID != value)
                {
                    this.verticalAxisTagID = value;
                    this.OnPropertyChanged(nameof(this.VerticalAxisTagID));
                }
            }
        }

        /// <summary>
        /// Same nullable change detection as HorizontalAxisTagID.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? AxialAxisTagID
        {
            get => this.axialAxisTagID;
            set
            {
                if (this.axialAxisTagID != value)
                {
                    this.axialAxisTagID = value;
                    this.OnPropertyChanged(nameof(this.AxialAxisTagID));
                }
            }
        }

        /// <summary>
        /// Hidden from the debugger so that inspection shows the notifying properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FrequencyUnitType unit;
        /// <summary>
        /// start and end carry no DebuggerBrowsable attribute, so the debugger shows them as
        /// stored, including the -1 that stands in for NaN.
        /// </summary>
        private float start; // In the frequency unit given by Unit
        private float end;   // In the frequency unit given by Unit
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SpectralType source;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SpectralAggregationType aggregation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BandLimitType limitType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BandLimitIsoType isoType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float alertFactor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float alarmFactor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float alertValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float alarmValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isAlertEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isAlarmEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool calculateHorizontalAxis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool calculateVerticalAxis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool calculateAxialAxis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? horizontalAxisTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? verticalAxisTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? axialAxisTagID;

        /// <summary>
        /// With Name "Bearing", Start 10 and End NaN this yields "Bearing, 10 to -1, " followed by
        /// the unit and source. The floats are formatted with the current culture, so the decimal
        /// separator depends on the machine.
        /// </summary>
        public override string ToString() =>  $"{this.Name}, {this.Start} to {this.End}, {this.Unit}, {this.Source}";
    }
}

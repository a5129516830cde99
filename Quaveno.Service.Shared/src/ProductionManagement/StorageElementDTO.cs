/*
 * Models one storage element for transfer and for binding: identity, order and group, a link to a
 * trend tag, unit and starting value, data points, position, trend range, colour, visibility
 * flags, capacity and four limits. Every setter returns early when the new value equals the stored
 * one; otherwise it stores the value and calls the inherited OnPropertyChanged, so notifications
 * fire only on real changes. TrendKey is computed from TagID and Unit from MeasurementUnit, so
 * each gets its notification from the setter of the property it depends on.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.Trend.Interfaces;
using GalraTec;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class StorageElementDTO : DataValidatingModel, IStorageSettings, IStorageDTOLimits<ElementLimitDTO>,
    IProductionTrendElement
    {
        /// <summary>
        /// Ints, bools and enums compare with ==, while reference and nullable types further down
        /// use the static Equals, which also handles null on either side.
        /// </summary>
        [DataMember]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        private int _id;

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal, so a change of case alone ("Tank" to "tank") counts
                // as a change and notifies.
                if (string.Equals(_name, value, System.StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        /// <summary>
        /// The non-empty default means a new element already satisfies the Required rule on Name.
        /// </summary>
        private string _name = "element";

        [DataMember]
        public int Order { get => _order; set { if (_order == value) return; _order = value; OnPropertyChanged(nameof(Order)); } }
        private int _order;

        [DataMember]
        public ElementGroupDTO Group { get => _group; set { if (Equals(_group, value)) return; _group = value; OnPropertyChanged(nameof(Group)); } }
        private ElementGroupDTO _group;

        [IgnoreDataMember]
        public string TrendKey
        {
            // Computed from TagID rather than stored: TagID 42 gives "42", and no tag gives null.
            get => TagID.HasValue ? TagID.Value.ToString() : null;
            set
            {
                if (string.Equals(TrendKey, value, System.StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(TrendKey));
            }
        }

        [DataMember]
        public int? TagID { get => _tagId; set { if (Equals(TagID, value)) return; _tagId = value; OnPropertyChanged(nameof(TrendKey)); OnPropertyChanged(nameof(TagID)); } }
        private int? _tagId;

        [IgnoreDataMember]
        public string Unit => MeasurementUnit;

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public string MeasurementUnit
        {
            get => _measurementUnit;
            set
            {
                if (string.Equals(_measurementUnit, value, System.StringComparison.Ordinal)) return;
                _measurementUnit = value;
                // Unit is notified together with MeasurementUnit because it returns the same
                // string.
                OnPropertyChanged(nameof(Unit));
                OnPropertyChanged(nameof(MeasurementUnit));
            }
        }
        /// <summary>
        /// Defaults to Strings.Unit, so the Required rule on MeasurementUnit holds for a new
        /// element only if that string is non-empty.
        /// </summary>
        private string _measurementUnit = Strings.Unit;

        [DataMember]
        public ProductionStartingValueSource StartingValueSource { get => _startingValueSource; set { if (_startingValueSource == value) return; _startingValueSource = value; OnPropertyChanged(nameof(StartingValueSource)); } }
        private ProductionStartingValueSource _startingValueSource;

        [DataMember]
        [Display(Name = nameof(Strings.Start), ResourceType = typeof(Strings))]
        public float Value
        {
            get => _value;
            // Compared with ==, so assigning NaN over a stored NaN is never equal and notifies
            // again; the nullable floats below use Equals, where NaN matches NaN.
            set { if (_value == value) return; _value = value; OnPropertyChanged(nameof(Value)); }
        }
        private float _value;

        [DataMember]
        public IList<ModelDataPointDouble> DataPoints { get => _dataPoints; set { if (Equals(DataPoints, value)) return; _dataPoints = value; OnPropertyChanged(nameof(DataPoints)); } }
        private IList<ModelDataPointDouble> _dataPoints;

        [DataMember]
        public float? YPosition { get => _yPosition; set { if (Equals(YPosition, value)) return; _yPosition = value; OnPropertyChanged(nameof(YPosition)); } }
        private float? _yPosition;

        [DataMember]
        public float? XPosition { get => _xPosition; set { if (Equals(XPosition, value)) return; _xPosition = value; OnPropertyChanged(nameof(XPosition)); } }
        private float? _xPosition;

        [DataMember]
        [Display(Name = nameof(Strings.TrendMin), ResourceType = typeof(Strings))]
        public float? TrendMinimum { get => _trendMinimum; set { if (Equals(TrendMinimum, value)) return; _trendMinimum = value; OnPropertyChanged(nameof(TrendMinimum)); } }
        private float? _trendMinimum;

        [DataMember]
        [Display(Name = nameof(Strings.TrendMax), ResourceType = typeof(Strings))]
        public float? TrendMaximum { get => _trendMaximum; set { if (Equals(TrendMaximum, value)) return; _trendMaximum = value; OnPropertyChanged(nameof(TrendMaximum)); } }
        private float? _trendMaximum;

        [DataMember]
        public int Color { get => _color; set { if (_color == value) return; _color = value; OnPropertyChanged(nameof(Color)); } }
        private int _color;

        [DataMember]
        public bool IsVerticalAxisVisible { get => _isVerticalAxisVisible; set { if (_isVerticalAxisVisible == value) return; _isVerticalAxisVisible = value; OnPropertyChanged(nameof(IsVerticalAxisVisible)); } }
        private bool _isVerticalAxisVisible;

        [DataMember]
        public bool IsGraphicSeriesVisible { get => _isGraphicSeriesVisible; set { if (_isGraphicSeriesVisible == value) return; _isGraphicSeriesVisible = value; OnPropertyChanged(nameof(IsGraphicSeriesVisible)); } }
        private bool _isGraphicSeriesVisible;

        [DataMember]
        public bool IsRealTrendVisible { get => _isRealTrendVisible; set { if (_isRealTrendVisible == value) return; _isRealTrendVisible = value; OnPropertyChanged(nameof(IsRealTrendVisible)); } }
        private bool _isRealTrendVisible;

        [DataMember]
        public bool IsSimulatedTrendVisible { get => _isSimulatedTrendVisible; set { if (_isSimulatedTrendVisible == value) return; _isSimulatedTrendVisible = value; OnPropertyChanged(nameof(IsSimulatedTrendVisible)); } }
        private bool _isSimulatedTrendVisible;

        [DataMember]
        public bool IsGradeSeriesVisible { get => _isGradeSeriesVisible; set { if (_isGradeSeriesVisible == value) return; _isGradeSeriesVisible = value; OnPropertyChanged(nameof(IsGradeSeriesVisible)); } }
        private bool _isGradeSeriesVisible;

        [DataMember]
        public StorageType StorageType { get => _storageType; set { if (_storageType == value) return; _storageType = value; OnPropertyChanged(nameof(StorageType)); } }
        private StorageType _storageType;

        [DataMember]
        public float Capacity { get => _capacity; set { if (_capacity == value) return; _capacity = value; OnPropertyChanged(nameof(Capacity)); } }
        /// <summary>
        /// Defaults to 1000; nothing here keeps it positive or checks it against the limits below.
        /// </summary>
        private float _capacity = 1000;

        /// <summary>
        /// Each of the four Show flags pairs by name with one ElementLimitDTO below, and setting a
        /// flag neither creates nor changes that limit.
        /// </summary>
        [DataMember]
        public bool ShowHardMinimum { get => _showHardMinimum; set { if (_showHardMinimum == value) return; _showHardMinimum = value; OnPropertyChanged(nameof(ShowHardMinimum)); } }
        private bool _showHardMinimum;

        [DataMember]
        public bool ShowSoftMinimum { get => _showSoftMinimum; set { if (_showSoftMinimum == value) return; _showSoftMinimum = value; OnPropertyChanged(nameof(ShowSoftMinimum)); } }
        private bool _showSoftMinimum;

        [DataMember]
        public bool ShowSoftMaximum { get => _showSoftMaximum; set { if (_showSoftMaximum == value) return; _showSoftMaximum = value; OnPropertyChanged(nameof(ShowSoftMaximum)); } }
        private bool _showSoftMaximum;

        [DataMember]
        public bool ShowHardMaximum { get => _showHardMaximum; set { if (_showHardMaximum == value) return; _showHardMaximum = value; OnPropertyChanged(nameof(ShowHardMaximum)); } }
        private bool _showHardMaximum;

        [DataMember]
        public int SoftLimitPriority { get => _softLimitPriority; set { if (_softLimitPriority == value) return; _softLimitPriority = value; OnPropertyChanged(nameof(SoftLimitPriority)); } }
        private int _softLimitPriority;



        [DataMember]
        public ElementLimitDTO HardMinimum { get => _hardMinimum; set { if (Equals(_hardMinimum, value)) return; _hardMinimum = value; OnPropertyChanged(nameof(HardMinimum)); } }
        /// <summary>
        /// Each limit starts as its own new ElementLimitDTO, so on a constructed object no limit is
        /// null and no two share an instance. DataContractSerializer skips initializers, though, so
        /// a limit absent from a payload is null after deserialization.
        /// </summary>
        private ElementLimitDTO _hardMinimum = new ElementLimitDTO();

        [DataMember]
        public ElementLimitDTO SoftMinimum { get => _softMinimum; set { if (Equals(_softMinimum, value)) return; _softMinimum = value; OnPropertyChanged(nameof(SoftMinimum)); } }
        private ElementLimitDTO _softMinimum = new ElementLimitDTO();

        [DataMember]
        public ElementLimitDTO SoftMaximum { get => _softMaximum; set { if (Equals(_softMaximum, value)) return; _softMaximum = value; OnPropertyChanged(nameof(SoftMaximum)); } }
        private ElementLimitDTO _softMaximum = new ElementLimitDTO();

        [DataMember]
        public ElementLimitDTO HardMaximum { get => _hardMaximum; set { if (Equals(_hardMaximum, value)) return; _hardMaximum = value; OnPropertyChanged(nameof(HardMaximum)); } }
        private ElementLimitDTO _hardMaximum = new ElementLimitDTO();

    }
}

/*
 * Holds the serializable state of one producing element: its identity and group, trend and tag
 * display settings, starting value, production limits, and the lists of slots, flows, grade
 * transitions and rate changes that go with it. Every settable property works the same way: it
 * compares the new value with its backing field, returns early when nothing changed, and otherwise
 * stores the value and raises PropertyChanged through the base model. The constructor hooks a
 * ProducingElementValidator to that event, so each real change validates only the property named
 * in the event. Changing a list in place never goes through a setter, so it raises no notification
 * and triggers no validation.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Core.ProductionManagement;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.Trend.Interfaces;
using GalraTec;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System;

namespace Quaveno.Service.Shared.ProductionManagement
{
	/// <summary>
	/// Only members marked DataMember are serialized; TrendKey and Unit are marked IgnoreDataMember
	/// and are never written out.
	/// </summary>
	[DataContract]
	public class ProducingElementDTO : DataValidatingModel, IProducingSettings, IOrderable, IProductionTrendElement, IElement, ITagReference, IName, ITrendElement, IEntity, IEntity<int>, IProducingDTOLimits<ElementLimitDTO>, IElementGroup
	{
		#region Element

		int _id;
		[DataMember]
		public int ID
		{
			get { return _id; }
			set
			{
				// The early return on an equal value means that assigning the same ID again raises
				// no event and does not run the validator.
				if (_id == value) return;
				_id = value;
				OnPropertyChanged(nameof(ID));
			}
		}

		/// <summary>
		/// The default name is read from the localized resources, and Required with
		/// AllowEmptyStrings = false makes the validator reject an empty name.
		/// </summary>
		string _name = Strings.Element;
		[DataMember, Required(AllowEmptyStrings = false)]
		public string Name
		{
			get { return _name; }
			set
			{
				// The comparison is ordinal and case-sensitive, so renaming "a" to "A" counts as a
				// change and raises an event.
				if (string.Equals(_name, value, StringComparison.Ordinal)) return;
				_name = value;
				OnPropertyChanged(nameof(Name));
			}
		}

		int _order;
		[DataMember]
		public int Order
		{
			get { return _order; }
			set
			{
				if (_order == value) return;
				_order = value;
				OnPropertyChanged(nameof(Order));
			}
		}

		ElementGroupDTO _group;
		[DataMember]
		public ElementGroupDTO Group
		{
			get { return _group; }
			set
			{
				// The static object.Equals accepts null on either side, so clearing a group that
				// is already null raises nothing.
				if (Equals(_group, value)) return;
				_group = value;
				OnPropertyChanged(nameof(Group));
			}
		}
		#endregion

		#region ITagReference

		[IgnoreDataMember]
		public string TrendKey
		{
			// The key is derived from TagID and has no field of its own; TagID 42 gives "42", and
			// a null TagID gives a null key.
			get { return TagID?.ToString(); }
			set
			{
				// The setter stores nothing. If the value differs from the derived key it only
				// raises a notification, and the key stays what TagID dictates.
				if (string.Equals(TrendKey, value, StringComparison.Ordinal)) return;
				OnPropertyChanged(nameof(TrendKey));
			}
		}

		int? _tagId = null;
		[DataMember]
		public int? TagID
		{
			get { return _tagId; }
			set 
			{
				// Lifted nullable equality treats null == null as equal, while null and 0 count as
				// different, so going from null to 0 notifies.
				if (TagID == value) return;
				_tagId = value;
				// TrendKey is raised before TagID because it depends on TagID. One TagID change
				// therefore runs the validator twice, once for each name.
				OnPropertyChanged(nameof(TrendKey));
				OnPropertyChanged(nameof(TagID));
			}
		}

		/// <summary>
		/// This property always returns null; the unit text is held in MeasurementUnit instead.
		/// </summary>
		[IgnoreDataMember]
		public string Unit => null;

		string _measurementUnit = Strings.Unit;
		[DataMember, Required(AllowEmptyStrings = false)]
		public string MeasurementUnit
		{
			get => _measurementUnit;
			set
			{
				if (string.Equals(_measurementUnit, value, StringComparison.Ordinal)) return;
				_measurementUnit = value;
				OnPropertyChanged(nameof(MeasurementUnit));
			}
		}

		#endregion

		#region IProducingSettings

		/// <summary>
		/// New elements start with a Manual source unless a serializer or caller sets another
		/// value.
		/// </summary>
		ProductionStartingValueSource _source = ProductionStartingValueSource.Manual;
		[DataMember]
		public ProductionStartingValueSource StartingValueSource
		{
			get => _source;
			set
			{
				if (_source == value) return;
				_source = value;
				OnPropertyChanged(nameof(StartingValueSource));
			}
		}

		float _value;
		/// <summary>
		/// The Display attribute takes its label from the StartProduction resource entry.
		/// </summary>
		[DataMember, Display(Name = nameof(Strings.StartProduction), ResourceType = typeof(Strings))]
		public float Value
		{
			get { return _value; }
			set
			{
				// The float comparison is exact. Because NaN never equals NaN, assigning NaN again
				// still raises an event every time.
				if (_value == value) return;
				_value = value;
				OnPropertyChanged(nameof(Value));
			}
		}

		#endregion

		#region IProductionTrend

		IList<ModelDataPointDouble> _dataPoints;
		[DataMember]
		public IList<ModelDataPointDouble> DataPoints
		{
			get { return _dataPoints; }
			set
			{
				// Replacing the list with a different instance notifies; adding or removing points
				// in the existing list does not.
				if (Equals(_dataPoints, value)) return;
				_dataPoints = value;
				OnPropertyChanged(nameof(DataPoints));
			}
		}

		float? _xPosition;

		[DataMember]
		public float? XPosition
		{
			get { return _xPosition; }
			set
			{
				// For a nullable position, changing from null to a value, or from a value to null,
				// counts as a change.
				if (XPosition == value) return;
				_xPosition = value;
				OnPropertyChanged(nameof(XPosition));
			}
		}

		float? _yPosition;

		[DataMember]
		public float? YPosition
		{
			get { return _yPosition; }
			set
			{
				if (YPosition == value) return;
				_yPosition = value;
				OnPropertyChanged(nameof(YPosition));
			}
		}

		float? _trendMinimum;
		/// <summary>
		/// TrendMinimum and TrendMaximum are optional and get their labels from the TrendMin and
		/// TrendMax resources.
		/// </summary>
		[DataMember, Display(Name = nameof(Strings.TrendMin), ResourceType = typeof(Strings))]
		public float? TrendMinimum
		{
			get { return _trendMinimum; }
			set
			{
				if (TrendMinimum == value) return;
				_trendMinimum = value;
				OnPropertyChanged(nameof(TrendMinimum));
			}
		}

		float? _trendMaximum;
		[DataMember, Display(Name = nameof(Strings.TrendMax), ResourceType = typeof(Strings))]
		public float? TrendMaximum
		{
			get { return _trendMaximum; }
			set
			{
				if (TrendMaximum == value) return;
				_trendMaximum = value;
				OnPropertyChanged(nameof(TrendMaximum));
			}
		}

		/// <summary>
		/// The colour is kept as a plain int.
		/// </summary>
		int _color;
		[DataMember]
		public int Color
		{
			get { return _color; }
			set
			{
				if (_color == value) return;
				_color = value;
				OnPropertyChanged(nameof(Color));
			}
		}

		bool _isVerticalAxisVisible;
		[DataMember]
		public bool IsVerticalAxisVisible
		{
			get { return _isVerticalAxisVisible; }
			set
			{
				if (_isVerticalAxisVisible == value) return;
				_isVerticalAxisVisible = value;
				OnPropertyChanged(nameof(IsVerticalAxisVisible));
			}
		}

		bool _isGraphicSeriesVisivle;
		[DataMember]
		public bool IsGraphicSeriesVisible
		{
			get { return _isGraphicSeriesVisivle; }
			set
			{
				// The backing field name is used as it stands; the notification uses the public
				// property name, which is what the validator receives.
				if (_isGraphicSeriesVisivle == value) return;
				_isGraphicSeriesVisivle = value;
				OnPropertyChanged(nameof(IsGraphicSeriesVisible));
			}
		}

		bool _isRealTrendVisible;
		[DataMember]
		public bool IsRealTrendVisible
		{
			get { return _isRealTrendVisible; }
			set
			{
				if (_isRealTrendVisible == value) return;
				_isRealTrendVisible = value;
				OnPropertyChanged(nameof(IsRealTrendVisible));
			}
		}

		bool _isSimulatedTrendVisible;
		[DataMember]
		public bool IsSimulatedTrendVisible
		{
			get { return _isSimulatedTrendVisible; }
			set
			{
				if (_isSimulatedTrendVisible == value) return;
				_isSimulatedTrendVisible = value;
				OnPropertyChanged(nameof(IsSimulatedTrendVisible));
			}
		}

		bool _isGradeSeriesVisible;
		[DataMember]
		public bool IsGradeSeriesVisible
		{
			get { return _isGradeSeriesVisible; }
			set
			{
				if (_isGradeSeriesVisible == value) return;
				_isGradeSeriesVisible = value;
				OnPropertyChanged(nameof(IsGradeSeriesVisible));
			}
		}

		/// <summary>
		/// Defaults to Hours. StringEnumConverter makes Json.NET write the enum name instead of its
		/// number.
		/// </summary>
		TimeUnit _timeUnit = TimeUnit.Hours;
		[DataMember, JsonConverter(typeof(StringEnumConverter))]
		public TimeUnit TimeUnit
		{
			get => _timeUnit;
			set
			{
				if (_timeUnit == value) return;
				_timeUnit = value;
				OnPropertyChanged(nameof(TimeUnit));
			}
		}

		#endregion

		#region IProducingDTOLimits

		/// <summary>
		/// Defaults to Stabilize and is serialized as a string, like TimeUnit.
		/// </summary>
		ProductionStrategy _strategy = ProductionStrategy.Stabilize;
		[DataMember, JsonConverter(typeof(StringEnumConverter))]
		public ProductionStrategy Strategy
		{
			get => _strategy;
			set
			{
				if (_strategy == value) return;
				_strategy = value;
				OnPropertyChanged(nameof(Strategy));
			}
		}

		/// <summary>
		/// With no initializer this starts at the enum's zero value, and it is written by name in
		/// JSON.
		/// </summary>
		RunningTime _runningTime;
		[DataMember, JsonConverter(typeof(StringEnumConverter))]
		public RunningTime RunningTime
		{
			get { return _runningTime; }
			set
			{
				if (_runningTime == value) return;
				_runningTime = value;
				OnPropertyChanged(nameof(RunningTime));
			}
		}

		bool _isDeviationPossible;
		[DataMember]
		public bool IsDeviationPossible
		{
			get { return _isDeviationPossible; }
			set
			{
				if (_isDeviationPossible == value) return;
				_isDeviationPossible = value;
				OnPropertyChanged(nameof(IsDeviationPossible));
			}
		}

		float _maximumNegativeDeviation;
		[DataMember]
		public float MaximumNegativeDeviation
		{
			get { return _maximumNegativeDeviation; }
			set
			{
				if (_maximumNegativeDeviation == value) return;
				_maximumNegativeDeviation = value;
				OnPropertyChanged(nameof(MaximumNegativeDeviation));
			}
		}

		float _maximumPositiveDeviation;
		[DataMember]
		public float MaximumPositiveDeviation
		{
			get { return _maximumPositiveDeviation; }
			set
			{
				if (_maximumPositiveDeviation == value) return;
				_maximumPositiveDeviation = value;
				OnPropertyChanged(nameof(MaximumPositiveDeviation));
			}
		}

		OutagePenalty _outages;

		[DataMember]
		public OutagePenalty Outages
		{
			get { return _outages; }
			set
			{
				if (_outages == value) return;
				_outages = value;
				OnPropertyChanged(nameof(Outages));
			}
		}

		/// <summary>
		/// Unlike Strategy and RunningTime, this enum has no StringEnumConverter attribute on the
		/// property.
		/// </summary>
		DeltaMode _deltaMode;
		[DataMember]
		public DeltaMode DeltaMode
		{
			get { return _deltaMode; }
			set
			{
				if (_deltaMode == value) return;
				_deltaMode = value;
				OnPropertyChanged(nameof(DeltaMode));
			}
		}

		bool _showMinimumProduction;
		[DataMember]
		public bool ShowMinimumProduction
		{
			get { return _showMinimumProduction; }
			set
			{
				if (_showMinimumProduction == value) return;
				_showMinimumProduction = value;
				OnPropertyChanged(nameof(ShowMinimumProduction));
			}
		}

		bool _showMaximumProduction;
		[DataMember]
		public bool ShowMaximumProduction
		{
			get { return _showMaximumProduction; }
			set
			{
				if (_showMaximumProduction == value) return;
				_showMaximumProduction = value;
				OnPropertyChanged(nameof(ShowMaximumProduction));
			}
		}

		/// <summary>
		/// Collection properties start out null, so callers must check for null before they
		/// enumerate them.
		/// </summary>
		IList<GradeTransitionDTO> _gradeTransitions;
		[DataMember]
		public IList<GradeTransitionDTO> GradeTransitions
		{
			get { return _gradeTransitions; }
			set
			{
				if (Equals(_gradeTransitions, value)) return;
				_gradeTransitions = value;
				OnPropertyChanged(nameof(GradeTransitions));
			}
		}

		int _maximumRuntime;
		[DataMember]
		public int MaximumRuntime
		{
			get { return _maximumRuntime; }
			set
			{
				if (_maximumRuntime == value) return;
				_maximumRuntime = value;
				OnPropertyChanged(nameof(MaximumRuntime));
			}
		}

		int _minimumRuntime;
		[DataMember]
		public int MinimumRuntime
		{
			get { return _minimumRuntime; }
			set
			{
				if (_minimumRuntime == value) return;
				_minimumRuntime = value;
				OnPropertyChanged(nameof(MinimumRuntime));
			}
		}

		int _timeBetweenRuns;
		[DataMember]
		public int TimeBetweenRuns
		{
			get { return _timeBetweenRuns; }
			set
			{
				if (_timeBetweenRuns == value) return;
				_timeBetweenRuns = value;
				OnPropertyChanged(nameof(TimeBetweenRuns));
			}
		}

		/// <summary>
		/// ProductionSlots carries slot objects, and ProductionSlotToDelete carries a separate list
		/// of integers. Each is replaced only as a whole list.
		/// </summary>
		IList<RuntimeDTO> _productionSlots;
		[DataMember]
		public IList<RuntimeDTO> ProductionSlots
		{
			get { return _productionSlots; }
			set
			{
				if (Equals(_productionSlots, value)) return;
				_productionSlots = value;
				OnPropertyChanged(nameof(ProductionSlots));
			}
		}

		IList<int> _productionSlotToDelete;
		[DataMember]
		public IList<int> ProductionSlotToDelete
		{
			get { return _productionSlotToDelete; }
			set
			{
				if (Equals(_productionSlotToDelete, value)) return;
				_productionSlotToDelete = value;
				OnPropertyChanged(nameof(ProductionSlotToDelete));
			}
		}

		IList<SplittedFlowDTO> _splittedFlows;
		[DataMember]
		public IList<SplittedFlowDTO> SplittedFlows
		{
			get { return _splittedFlows; }
			set
			{
				if (Equals(_splittedFlows, value)) return;
				_splittedFlows = value;
				OnPropertyChanged(nameof(SplittedFlows));
			}
		}

		/// <summary>
		/// This flag is independent of SplittedFlows; setting it does not touch or check the list.
		/// </summary>
		bool _showSplittedFlows;
		[DataMember]
		public bool ShowSplittedFlows
		{
			get { return _showSplittedFlows; }
			set
			{
				if (_showSplittedFlows == value) return;
				_showSplittedFlows = value;
				OnPropertyChanged(nameof(ShowSplittedFlows));
			}
		}

		/// <summary>
		/// Minimum and Maximum use the ElementLimitDTO type that the generic IProducingDTOLimits
		/// interface names, and their labels come from resources.
		/// </summary>
		ElementLimitDTO _min;
		[DataMember, Display(Name = nameof(Strings.Minimum), ResourceType = typeof(Strings))]
		public ElementLimitDTO Minimum
		{
			get { return _min; }
			set
			{
				if (Equals(_min, value)) return;
				_min = value;
				OnPropertyChanged(nameof(Minimum));
			}
		}

		ElementLimitDTO _max;
		[DataMember, Display(Name = nameof(Strings.Maximum), ResourceType = typeof(Strings))]
		public ElementLimitDTO Maximum
		{
			get { return _max; }
			set
			{
				if (Equals(_max, value)) return;
				_max = value;
				OnPropertyChanged(nameof(Maximum));
			}
		}

		GradeDefinitionDTO _gradeDefinition;

		[DataMember]
		public GradeDefinitionDTO GradeDefinition
		{
			get { return _gradeDefinition; }
			set
			{
				if (Equals(_gradeDefinition, value)) return;
				_gradeDefinition = value;
				OnPropertyChanged(nameof(GradeDefinition));
			}
		}

		/// <summary>
		/// Rate changes are carried in three lists: RateChangesGet, RateChangesToSave, and
		/// RateChangesToDelete, which holds integers. Each list notifies only when it is replaced.
		/// </summary>
		IList<RateOfChangeDTO> _rateChangesGet;
		[DataMember]
		public IList<RateOfChangeDTO> RateChangesGet
		{
			get { return _rateChangesGet; }
			set
			{
				if (Equals(_rateChangesGet, value)) return;
				_rateChangesGet = value;
				OnPropertyChanged(nameof(RateChangesGet));
			}
		}

		IList<RateOfChangeDTO> _rateChangesToSave;
		[DataMember]
		public IList<RateOfChangeDTO> RateChangesToSave
		{
			get { return _rateChangesToSave; }
			set
			{
				if (Equals(_rateChangesToSave, value)) return;
				_rateChangesToSave = value;
				OnPropertyChanged(nameof(RateChangesToSave));
			}
		}

		IList<int> _rateChangesToDelete;
		[DataMember]
		public IList<int> RateChangesToDelete
		{
			get { return _rateChangesToDelete; }
			set
			{
				if (Equals(_rateChangesToDelete, value)) return;
				_rateChangesToDelete = value;
				OnPropertyChanged(nameof(RateChangesToDelete));
			}
		}

		#endregion

		/// <summary>
		/// Each instance gets its own validator, held alive by the lambda that captures it.
		/// Json.NET calls this constructor, so the property sets it makes while deserializing are
		/// validated. DataContractSerializer creates objects without running constructors or field
		/// initializers, so its instances have no validator attached and none of the defaults
		/// above.
		/// </summary>
		public ProducingElementDTO()
		{
			var validator = new ProducingElementValidator();
			// The handler passes the event's property name, so only that property is validated and
			// not the whole model.
			PropertyChanged += (s, e) => validator.ValidateProperty(this, e.PropertyName);
		}
	}
}

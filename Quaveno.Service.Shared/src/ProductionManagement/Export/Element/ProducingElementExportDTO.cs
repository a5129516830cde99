/*
 * Carries a producing element's settings for export and is filled and read by outside code. It
 * inherits the common element members from ElementBaseExportDTO and adds flows, runtime limits,
 * deviations, grades and display flags. Every enum member here uses StringEnumConverter, so
 * Json.NET writes enum names instead of numbers.
 */
#nullable enable
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element;

/// <summary>
/// Export shape of a producing element. Several members are renamed on the wire through
/// JsonProperty, so JSON consumers see those names rather than the C# property names.
/// </summary>
[DataContract]
public class ProducingElementExportDTO : ElementBaseExportDTO, IProducingSettings, IProducingDTOLimits<ElementLimitExportDTO>
{
	#region IProducingDTOLimits

	/// <summary>
	/// Starts as an empty list, while ProductionSlots and the other lists start null, so readers
	/// must allow for null on those.
	/// </summary>
	[DataMember]
	public IList<SplittedFlowDTO> SplittedFlows { get; set; } = new List<SplittedFlowDTO>();

	[DataMember]
	public IList<RuntimeDTO>? ProductionSlots { get; set; }

	#endregion IProducingDTOLimits

	#region Properties

	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	public TimeUnit TimeUnit { get; set; }

	/// <summary>
	/// Either limit may be null. The matching ShowMaximumProduction or ShowMinimumProduction flag
	/// is set separately.
	/// </summary>
	[DataMember]
	public ElementLimitExportDTO? Maximum { get; set; }

	[DataMember]
	public ElementLimitExportDTO? Minimum { get; set; }

	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	public ProductionStrategy Strategy { get; set; }

	[DataMember]
	[JsonProperty("DeviationPossible")]
	public bool IsDeviationPossible { get; set; }

	/// <summary>
	/// These setters do not check the range or sign of either deviation.
	/// </summary>
	[DataMember]
	[JsonProperty("MaxNegativeDeviation")]
	public float MaximumNegativeDeviation { get; set; }

	[DataMember]
	[JsonProperty("MaxPositiveDeviation")]
	public float MaximumPositiveDeviation { get; set; }

	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	public OutagePenalty Outages { get; set; }

	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	public DeltaMode DeltaMode { get; set; }

	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	public RunningTime RunningTime { get; set; }

	/// <summary>
	/// These are plain counts with no unit of their own in this class.
	/// </summary>
	[DataMember]
	public int MinimumRuntime { get; set; }

	[DataMember]
	public int MaximumRuntime { get; set; }

	[DataMember]
	public int TimeBetweenRuns { get; set; }

	[DataMember]
	public IList<RateChangeExportDTO>? RateChanges { get; set; }

	[DataMember]
	public GradeDefinitionExportDTO? GradeDefinition { get; set; }

	/// <summary>
	/// Setting SplittedFlows does not change this flag, so each must be assigned on its own.
	/// </summary>
	[DataMember]
	public bool ShowSplittedFlows { get; set; }

	[DataMember]
	public bool ShowMaximumProduction { get; set; }

	[DataMember]
	public bool ShowMinimumProduction { get; set; }

	[DataMember]
	public IList<GradeTransitionDTO>? GradeTransitions { get; set; }
	#endregion Properties
}

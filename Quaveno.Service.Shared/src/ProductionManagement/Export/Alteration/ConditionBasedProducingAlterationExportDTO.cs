/*
 * Producing alteration tied to a condition. It adds a validity period, an overlay filter and the
 * filter's optional evaluation result to the producing alteration's value and effects.
 */
using Quaveno.Service.Shared.Filters.TagExpression;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class ConditionBasedProducingAlterationExportDTO : ProducingAlterationExportDTO, IConditionBasedAlterationExport
{
	#region IConditionBasedAlterationExport

	[DataMember]
	public int ValidityPeriod { get; set; }

	[DataMember]
	public FilterBaseDTO Overlay { get; set; }

	[DataMember]
	public FilterEvaluationResultDTO? OverlayResult { get; set; }

	#endregion IConditionBasedAlterationExport
}

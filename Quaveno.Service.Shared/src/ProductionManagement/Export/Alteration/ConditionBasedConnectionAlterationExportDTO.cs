/*
 * Adds a condition to a connection alteration: a validity period, an overlay filter and an
 * optional result of evaluating that filter. These sit on top of the base class's expression,
 * values and effects.
 */
using Quaveno.Service.Shared.Filters.TagExpression;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class ConditionBasedConnectionAlterationExportDTO : ConnectionAlterationExportDto, IConditionBasedAlterationExport
{
	#region IConditionBasedAlterationExport

	/// <summary>
	///     Gets or sets an alteration's validity period.
	/// </summary>
	[DataMember]
	public int ValidityPeriod { get; set; }

	[DataMember]
	public FilterBaseDTO Overlay { get; set; }

	[DataMember]
	public FilterEvaluationResultDTO? OverlayResult { get; set; }

	#endregion IConditionBasedAlterationExport
}

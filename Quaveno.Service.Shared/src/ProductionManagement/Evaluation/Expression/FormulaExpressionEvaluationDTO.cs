/*
 * Request to evaluate a formula expression at a timestamp, with a horizon and a resolution.
 */
using Quaveno.Service.Shared.Core.ProductionManagement.Expression;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Evaluation.Expression;

[DataContract]
public class FormulaExpressionEvaluationDTO
{
	#region Properties

	[DataMember]
	public EvaluableFormulaExpression? Expression { get; set; }

	/// <summary>
	/// DateTime.Now gives local time at construction, not UTC.
	/// </summary>
	[DataMember]
	public DateTime Timestamp { get; set; } = DateTime.Now;

	[DataMember]
	public int Horizon { get; set; } = 4320;

	[DataMember]
	public int Resolution { get; set; } = 3600;

	#endregion Properties
}

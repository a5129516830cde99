using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using Quaveno.Service.Shared.ProductionManagement.Export.Expression;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

/// <summary>
/// Common base for one-time, recurrent and condition-based connection alterations.
/// </summary>
[DataContract]
public abstract class ConnectionAlterationExportDto : IAlterationExport<ConnectionEffects>
{
	#region IConnectionAlterationExport<float,Guid,NExpressionBase>

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	[DataMember]
	[JsonConverter(typeof(ExpressionConverter))]
	public ExpressionBase? Expression { get; set; }

	/// <summary>
	/// Gets or sets the alteration values.
	/// </summary>
	[DataMember]
	public IList<ConnectionAlterationValueExportDTO>? ConnectionAlterationValues { get; set; }

	#endregion IConnectionAlterationExport<float,Guid,NExpressionBase>

	#region IAlteration

	/// <summary>
	///     Gets or sets the alteration ID.
	/// </summary>
	[DataMember]
	public Guid ID { get; set; }

	/// <summary>
	/// Gets or sets the effects.
	/// </summary>
	[DataMember]
	public IList<ConnectionEffects>? Effects { get; set; }

	/// <summary>
	/// Sort position among alterations.
	/// </summary>
	[DataMember]
	public int Order { get; set; }

	/// <summary>
	///     Gets or sets outage strategy in case the alteration is a outage.
	/// </summary>
	[DataMember]
	public OutagePenalty? OutageStrategy { get; set; }

	#endregion IAlteration

	#region IExpression<PmFormulaParameterDto,NExpressionBase>

	/// <summary>
	/// Gets or sets the expression parameters.
	/// </summary>
	[DataMember]
	public IList<PmFormulaParameterDto>? ExpressionParameters { get; set; }

	/// <summary>
	/// Gets or sets the result of evaluating the expression.
	/// </summary>
	[DataMember]
	public FormulaExpressionEvaluationResult? EvaluationResult { get; set; }

	#endregion IExpression<PmFormulaParameterDto,NExpressionBase>
}

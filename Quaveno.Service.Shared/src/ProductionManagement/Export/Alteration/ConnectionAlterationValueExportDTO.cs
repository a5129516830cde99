/*
 * One value of a connection alteration, linking a storage element and a connection element by Guid
 * and carrying an optional alteration expression.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.ProductionManagement.Export.Expression;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class ConnectionAlterationValueExportDTO
{
	#region Properties

	[DataMember]
	public Guid StorageElementID { get; set; }

	[DataMember]
	public Guid ConnectionElementID { get; set; }

	/// <summary>
	/// Alteration expression (expression that influences the flow increase/decrease)
	/// </summary>
	[JsonConverter(typeof(ExpressionConverter))]
	[DataMember]
	public ExpressionBase? AlterationExpression { get; set; }

	#endregion Properties
}

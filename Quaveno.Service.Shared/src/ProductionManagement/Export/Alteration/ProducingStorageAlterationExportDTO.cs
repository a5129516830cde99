using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

/// <summary>
/// Shared base for producing and storage alterations. The struct constraint fits the effect enums
/// used by the subclasses.
/// </summary>
[DataContract]
public abstract class ProducingStorageAlterationExportDTO<T> : IAlterationExport<T> where T : struct
{
	#region IAlterationExport<T>

	/// <inheritdoc cref="IAlterationExport{T}.Effects"/>
	[DataMember]
	public abstract IList<T>? Effects { get; set; }

	#endregion IAlterationExport<T>

	#region IAlteration

	[DataMember]
	public Guid ID { get; set; }

	[DataMember]
	public int Order { get; set; }

	/// <summary>
	/// Gets or sets the alteration value.
	/// </summary>
	[DataMember]
	public float Value { get; set; }

	/// <summary>
	///     Gets or sets the <see cref="Value" /> to which the producing element goes after the outage.
	/// </summary>
	[DataMember]
	public float? GoToValueBeforeOutage { get; set; }

	/// <summary>
	///     Gets or sets a value indicating whether an element can go to a specific value after the outage (SimpleOutage only).
	/// </summary>
	[DataMember]
	public bool IsGoToValueBeforeOutageEnabled { get; set; }

	/// <summary>
	///     Gets or sets outage strategy in case the alteration is a outage.
	/// </summary>
	[DataMember]
	public OutagePenalty? OutageStrategy { get; set; }

	#endregion IAlteration
}

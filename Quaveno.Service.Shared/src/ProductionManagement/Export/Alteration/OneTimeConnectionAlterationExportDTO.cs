using Quaveno.Service.Shared.Filters.TagExpression;
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

/// <summary>
/// Connection alteration over one time window. Both the timestamps and the Duration in minutes are
/// carried; this class does not check that they agree.
/// </summary>
[DataContract]
public class OneTimeConnectionAlterationExportDTO : ConnectionAlterationExportDto, IOneTimeAlterationExport
{
	#region IOneTimeAlterationExport

	/// <summary>
	///     Gets or sets a one-time alteration's begin timestamp.
	/// </summary>
	[DataMember]
	public DateTime StartTimestamp { get; set; }

	/// <summary>
	///     Gets or sets a one-time alteration's end timestamp.
	/// </summary>
	[DataMember]
	public DateTime EndTimestamp { get; set; }

	/// <summary>
	///     Gets or sets a one-time alteration's duration in minutes.
	/// </summary>
	[DataMember]
	public int Duration { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether a one-time alteration is flexible.
	/// </summary>
	[DataMember]
	public bool IsFlexible { get; set; }

	/// <summary>
	/// Gets or sets a one-time alteration's exceptions.
	/// </summary>
	[DataMember]
	public IList<AlterationExceptionDTO>? Exceptions { get; set; }

	#endregion IOneTimeAlterationExport
}

using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

/// <summary>
/// Connection alteration that repeats every RepeatingRate, starting at StartTimestamp.
/// </summary>
[DataContract]
public class RecurrentConnectionAlterationExportDTO : ConnectionAlterationExportDto, IRecurrentAlterationExport
{
	#region IRecurrentAlterationExport

	/// <summary>
	///     Gets or sets a recurrent alteration's begin timestamp.
	/// </summary>
	[DataMember]
	public DateTime StartTimestamp { get; set; }

	/// <summary>
	///     Gets or sets a value indicating whether unfinished runs are considered in the past.
	/// </summary>
	[DataMember]
	public bool ConsiderPast { get; set; }

	/// <summary>
	///     Gets or sets the alteration's duration.
	/// </summary>
	[DataMember]
	public int Duration { get; set; }

	/// <summary>
	///     Gets or sets the time interval between alteration repetitions.
	/// </summary>
	[DataMember]
	public int RepeatingRate { get; set; }

	#endregion IRecurrentAlterationExport
}

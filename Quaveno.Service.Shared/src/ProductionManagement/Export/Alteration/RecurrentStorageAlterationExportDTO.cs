/*
 * Storage counterpart of the recurrent alteration, with the same start timestamp, past-runs flag,
 * duration and repeating rate. No relation between duration and rate is checked here.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class RecurrentStorageAlterationExportDTO : StorageAlterationExportDTO, IRecurrentAlterationExport
{
	#region IRecurrentAlterationExport

	[DataMember]
	public DateTime StartTimestamp { get; set; }

	[DataMember]
	public bool ConsiderPast { get; set; }

	[DataMember]
	public int Duration { get; set; }

	[DataMember]
	public int RepeatingRate { get; set; }

	#endregion IRecurrentAlterationExport
}

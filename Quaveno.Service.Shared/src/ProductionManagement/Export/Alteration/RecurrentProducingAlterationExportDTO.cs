/*
 * Recurrent producing alteration. A start timestamp, a duration and a repeating rate describe the
 * repetition, and ConsiderPast marks whether unfinished past runs count.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class RecurrentProducingAlterationExportDTO : ProducingAlterationExportDTO, IRecurrentAlterationExport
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

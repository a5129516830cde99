/*
 * One-time producing alteration that adds start and end timestamps, a duration, a flexibility flag
 * and a list of exceptions to the producing alteration. Nothing here derives Duration from the
 * timestamps or checks their order.
 */
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class OneTimeProducingAlterationExportDTO : ProducingAlterationExportDTO, IOneTimeAlterationExport
{
	#region IOneTimeAlterationExport

	[DataMember]
	public DateTime StartTimestamp { get; set; }

	[DataMember]
	public DateTime EndTimestamp { get; set; }

	[DataMember]
	public int Duration { get; set; }

	[DataMember]
	public bool IsFlexible { get; set; }

	[DataMember]
	public IList<AlterationExceptionDTO>? Exceptions { get; set; }

	#endregion IOneTimeAlterationExport
}

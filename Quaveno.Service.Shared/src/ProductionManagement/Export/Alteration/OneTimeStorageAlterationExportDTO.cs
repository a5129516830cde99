/*
 * One-time storage alteration carrying start and end timestamps, a duration, a flexibility flag
 * and optional exceptions. The timestamps and Duration are stored independently and are not
 * checked against each other.
 */
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public class OneTimeStorageAlterationExportDTO : StorageAlterationExportDTO, IOneTimeAlterationExport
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

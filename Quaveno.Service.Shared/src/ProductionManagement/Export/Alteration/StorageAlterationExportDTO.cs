/*
 * Closes the generic alteration base over StorageEffects, overriding the abstract Effects with an
 * auto-property that takes part in the data contract.
 */
using Quaveno.Service.Shared.Core.ProductionManagement.Export.Alteration;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public abstract class StorageAlterationExportDTO : ProducingStorageAlterationExportDTO<StorageEffects>
{
	#region IAlterationExport

	[DataMember]
	public override IList<StorageEffects>? Effects { get; set; }

	#endregion IAlterationExport
}

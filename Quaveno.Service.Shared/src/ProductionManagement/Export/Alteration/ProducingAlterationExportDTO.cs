/*
 * Closes the generic alteration base over ProducingEffects and adds optional rate-change
 * alterations. The override of the abstract Effects supplies the backing auto-property and carries
 * its own DataMember attribute.
 */
using Quaveno.Service.Shared.Core.ProductionManagement.Export.Alteration;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration;

[DataContract]
public abstract class ProducingAlterationExportDTO : ProducingStorageAlterationExportDTO<ProducingEffects>
{
	#region IAlterationExport<ProducingEffects>

	[DataMember]
	public override IList<ProducingEffects>? Effects { get; set; }

	#endregion IAlterationExport<ProducingEffects>

	[DataMember]
	public IList<RateChangesAlterationExportDTO>? RateChangeAlterations { get; set; }
}

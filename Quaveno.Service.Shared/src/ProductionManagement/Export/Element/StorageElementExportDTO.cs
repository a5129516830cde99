/*
 * Exported storage element with a storage type and capacity, hard and soft minimum and maximum
 * limits each paired with its own Show flag, and a priority for the soft limits.
 */
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element;

[DataContract]
public class StorageElementExportDTO : ElementBaseExportDTO, IStorageSettings, IStorageDTOLimits<ElementLimitExportDTO>
{
	#region Properties

	[DataMember]
	public StorageType StorageType { get; set; }

	[DataMember]
	public float Capacity { get; set; }

	/// <summary>
	/// Each limit is nullable and independent of its Show flag, so a shown limit may still be null.
	/// Ordering, such as HardMinimum below SoftMinimum, is not checked here.
	/// </summary>
	[DataMember]
	public ElementLimitExportDTO? HardMinimum { get; set; }

	[DataMember]
	public ElementLimitExportDTO? SoftMinimum { get; set; }

	[DataMember]
	public ElementLimitExportDTO? SoftMaximum { get; set; }

	[DataMember]
	public ElementLimitExportDTO? HardMaximum { get; set; }

	[DataMember]
	public bool ShowHardMinimum { get; set; }

	[DataMember]
	public bool ShowSoftMinimum { get; set; }

	[DataMember]
	public bool ShowSoftMaximum { get; set; }

	[DataMember]
	public bool ShowHardMaximum { get; set; }

	[DataMember]
	public int SoftLimitPriority { get; set; }

	#endregion Properties
}

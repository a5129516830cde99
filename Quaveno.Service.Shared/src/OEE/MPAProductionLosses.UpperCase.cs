/*
 * Plain data contract for a tag ID, loss type ID, timestamp and nullable loss amount; with no
 * Order values, DataContractSerializer writes the members alphabetically by name.
 */
namespace Quaveno.Service.Shared.OEE
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class MPAProductionLosses
	{
		#region Properties

		[DataMember]
		public int IdProductionLosses { get; set; }

		[DataMember]
		public int IdTag { get; set; }

		[DataMember]
		public DateTime Timestamp { get; set; }

		[DataMember]
		public int IdLossesType { get; set; }

		[DataMember]
		public float? ProductionLoss { get; set; }

		#endregion Properties
	}
}

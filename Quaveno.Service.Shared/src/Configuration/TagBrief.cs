namespace Quaveno.Service.Shared.Configuration
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Quaveno.Service.Shared.Common;

	/// <summary>
	/// Short summary of a signal for listings; plain auto-properties with no change notification,
	/// unlike Tag.
	/// </summary>
	[DataContract]
	public class TagBrief : IDescribedItem, IRatable
	{
		/// <summary>
		/// Unique identifier (used in dynamic database tables too).
		/// </summary>
		[DataMember]
		public int ID { get; set; }

		/// <summary>
		/// The name of the tag
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Description of the tag
		/// </summary>
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Tag type (availability tags, KPI tags ...)
		/// </summary>
		[DataMember]
		public TagType Type { get; set; }

		/// <summary>
		/// The latest editor (could be an alias if the ad is not reachable).
		/// </summary>
		[DataMember]
		public string EditedBy { get; set; }

		/// <summary>
		/// The timestamp on which the tag were edited at last.
		/// </summary>
		[DataMember]
		public DateTime EditedTimestamp { get; set; }

		/// <summary>
		/// Tag's last quality flag.
		/// </summary>
		[DataMember]
		public RatingDTO Rating { get; set; }

		/// <summary>
		/// Archive state of the tag; no other member here reads or enforces it.
		/// </summary>
		[DataMember]
		public bool IsArchived { get; set; }
	}
}

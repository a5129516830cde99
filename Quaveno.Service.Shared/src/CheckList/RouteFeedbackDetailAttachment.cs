/*
 * Carries attachment metadata as data contracts for two kinds of feedback. A route checklist
 * attachment is placed by route, route group and three dimension IDs through IRouteDimensions. A
 * shutdown attachment is keyed by a schedule detail ID and task. The third class bundles shutdown
 * attachments with comments so both travel in one serialized object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class RouteFeedbackDetailAttachment:IRouteDimensions
	{
		[DataMember]
		public Guid AttachmentID { get; set; }
		[DataMember]
		public string Route { get; set; }
		[DataMember]
		public string FileName { get; set; }
		[DataMember]
		public string RouteGroup { get; set; }
		[DataMember]
		public int? RouteGroupID { get; set; }
		[DataMember]
		public int? Dimension1ID { get; set; }
		[DataMember]
		public int? Dimension2ID { get; set; }
		[DataMember]
		public int? Dimension3ID { get; set; }
		[DataMember]
		public string InstallationLocal { get; set; }
		[DataMember]
		public string InstallationLocalDescription { get; set; }
		[DataMember]
		public string CheckList { get; set; }
		[DataMember]
		public string CheckListItem { get; set; }
		[DataMember]
		public string CheckListOption { get; set; }
		[DataMember]
		public DateTime EditedTimeStamp { get; set; }
		[DataMember]
		public int EditedBy { get; set; }
		[DataMember]
		public string EditedByName { get; set; }
	}

	[DataContract]
	public class ShutdownRouteFeedbackDetailAttachment
	{
		[DataMember]
		public Guid AttachmentID { get; set; }
		[DataMember]
		public int ScheduleDetailID { get; set; }
		[DataMember]
		public string FileName { get; set; }
		[DataMember]
		public string CheckListItem { get; set; }
		[DataMember]
		public string Task { get; set; }
		[DataMember]
		public string InstallationLocal { get; set; }
		[DataMember]
		public string InstallationLocalDescription { get; set; }
		[DataMember]
		public DateTime EditedTimeStamp { get; set; }
		[DataMember]
		public int EditedBy { get; set; }
		[DataMember]
		public string EditedByName { get; set; }

		/// <summary>
		/// Not a DataMember, so it is computed on each read. It takes the text after the last dot,
		/// puts a dot in front and lowercases it: "Photo.JPG" gives ".jpg", and a name with no dot
		/// gives the whole name, so "notes" gives ".notes".
		/// </summary>
		public string FileExtension => $".{FileName.Split('.').LastOrDefault()}".ToLower();
	}

	[DataContract]
	public class ShutdownRouteFeedbackDetailAttachmentsComments
	{
		[DataMember]
		public ICollection<ShutdownRouteFeedbackDetailAttachment> Attachments { get; set; } = new List<ShutdownRouteFeedbackDetailAttachment>();
		[DataMember]
		public ICollection<Comment> Comments { get; set; } = new List<Comment>();
	}
}

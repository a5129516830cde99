/*
 * Carries a summary of a meeting as a plain serializable object. Its auto-properties raise no
 * change notifications. Besides the scheduling and descriptive text, it exposes its keyword list
 * both as a collection and as a single display string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Meeting
{
	[DataContract]
	public class OpenMeetingDTO
	{
		[DataMember]
		[Display(AutoGenerateField = false)]
		public int ID { get; set; }

		[DataMember]
		[Display(Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
		public String Name { get; set; }

		[DataMember]
		[Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
		public String Description { get; set; }

		[DataMember]
		[Display(Name = "MeetingType", ResourceType = typeof(GalraTec.Strings))]
		public String MeetingTypeName { get; set; }

		[DataMember]
		[Display(Name = "StartTimestamp", ResourceType = typeof(GalraTec.Strings))]
		public DateTime ScheduleStartTimestamp { get; set; }

		[DataMember]
		[Display(Name = "Location", ResourceType = typeof(GalraTec.Strings))]
		public String Location { get; set; }

		[DataMember]
		[Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
		public String Dimension1 { get; set; }

		[DataMember]
		[Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
		public String Dimension2 { get; set; }

		[DataMember]
		[Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
		public String Dimension3 { get; set; }

		[DataMember]
		[Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
		public String Dimension4 { get; set; }

		[DataMember]
		[Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
		public String Dimension5 { get; set; }

		/// <summary>
		/// The keywords cross the wire as a sequence, while KeywordsString gives the flattened form
		/// for display.
		/// </summary>
		[ValidatePropertyAttribute]
		[DataMember]
		[Display(Name = "Keywords", ResourceType = typeof(GalraTec.Strings))]
		public IEnumerable<String> Keywords { get; set; }

		/// <summary>
		/// This is computed on each read and never serialized. Null or empty Keywords yield an
		/// empty string; otherwise the items are joined with ", ", so ["budget", "q3"] becomes
		/// "budget, q3". Keywords is enumerated once by Any and again by Join.
		/// </summary>
		[IgnoreDataMember]
		public String KeywordsString { get => (Keywords == null || !Keywords.Any()) ? String.Empty : String.Join(", ", Keywords); }
	}
}

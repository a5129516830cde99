/*
 * Associates a team with a meeting and carries the team's name, an archive flag, the permission
 * level it holds in that meeting and edit metadata. Each setter returns early when the value is
 * unchanged and otherwise raises OnPropertyChanged for that property, so bindings update only on
 * real changes. The Display attributes hide all the integer keys and the editor's id from
 * generated forms and label the remaining fields through resource keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Account.Permissions;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Meeting
{
	[DataContract]
	public class TeamDTO : DataValidatingModel, IItem, IEntity<Int32>, IName
	{
		/// <summary>
		/// ID, MeetingID and TeamID are three separate integers and are all kept out of generated
		/// forms.
		/// </summary>
		[DataMember]
		[Display(AutoGenerateField = false)]
		public Int32 ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }
		private Int32 id;

		[DataMember]
		[Display(Name = "Meeting", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32 MeetingID { get => meetingID; set { if (meetingID == value) return; meetingID = value; OnPropertyChanged(nameof(MeetingID)); } }
		private Int32 meetingID;

		/// <summary>
		/// This shares the "Team" label with Name below, but only Name is shown, so the form lists
		/// the team by name rather than by id.
		/// </summary>
		[DataMember]
		[Display(Name = "Team", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32 TeamID { get => teamID; set { if (teamID == value) return; teamID = value; OnPropertyChanged(nameof(TeamID)); } }
		private Int32 teamID;

		[DataMember]
		[Display(Name = "Team", ResourceType = typeof(GalraTec.Strings))]
		public String Name { get => name; set { if (name == value) return; name = value; OnPropertyChanged(nameof(Name)); } }
		private String name;

		/// <summary>
		/// This flag is shown in generated forms under the "Archive" label.
		/// </summary>
		[DataMember]
		[Display(Name = "Archive", ResourceType = typeof(GalraTec.Strings))]
		public Boolean IsArchived { get => isArchived; set { if (isArchived == value) return; isArchived = value; OnPropertyChanged(nameof(IsArchived)); } }
		private Boolean isArchived;

		/// <summary>
		/// The level is typed as MeetingAttendee, and a change is detected with the type's ==
		/// operator.
		/// </summary>
		[DataMember]
		[Display(Name = "PermissionLevel", ResourceType = typeof(GalraTec.Strings))]
		public MeetingAttendee PermissionLevel { get => permissionLevel; set { if (permissionLevel == value) return; permissionLevel = value; OnPropertyChanged(nameof(PermissionLevel)); } }
		private MeetingAttendee permissionLevel;

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32 EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
		private Int32 editedBy;

		/// <summary>
		/// The editor is shown by name under the "EditedBy" label, while the numeric EditedBy above
		/// stays hidden.
		/// </summary>
		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
		public String EditedByName { get => editedByName; set { if (editedByName == value) return; editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
		private String editedByName;

		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (editedTimestamp == value) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
		private DateTime editedTimestamp;
	}
}

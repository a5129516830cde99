/*
 * Models a stored comment as a data contract: its ID, optional subject, text, and who last edited
 * it and when. Its setters raise a notification through the inherited OnPropertyChanged only on a
 * real change. Unlike CommentDTO, it carries the editor's name and declares no validation
 * attributes on Content.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class Comment : DataValidatingModel, IEntity, IEntity<int>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? subjectID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string content;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime editedTimestamp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int editedBy;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string editedByName;

		[DataMember(Order = 1)]
		public int ID
		{
			get => id;
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged("ID");
			}
		}

		[DataMember(Order = 2)]
		public int? SubjectID
		{
			get => subjectID;
			set
			{
				// Lifted comparison means that assigning null over null counts as no change.
				if (subjectID == value) return;
				subjectID = value;
				OnPropertyChanged("SubjectID");
			}
		}

		[DataMember(Order = 3)]
		public string Content
		{
			get => content;
			set
			{
				if (Equals(content, value)) return;
				content = value;
				OnPropertyChanged("Content");
			}
		}

		[DataMember(Order = 4)]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				// DateTime.Equals compares ticks only, so a value with the same ticks but a
				// different Kind is ignored and the stored Kind stays as it was.
				if (Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		[DataMember(Order = 5)]
		public int EditedBy
		{
			get => editedBy;
			set
			{
				if (editedBy == value) return;
				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		[DataMember(Order = 6)]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (Equals(editedByName, value)) return;
				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}
	}
}

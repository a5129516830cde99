/*
 * Carries one file attachment as a serializable data contract. Each property setter stores a new
 * value only when it differs from the current one, then calls OnPropertyChanged with that
 * property's name, so reassigning an equal value raises nothing. The DataMember Order values fix
 * the sequence of members in the serialized form. An explicit cast copies every member into a
 * Common.AttachmentDTO field by field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class CardAttachmentDTO : DataValidatingModel
	{
		[DataMember(Order = 1)]
		public Guid ID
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
		public int SubjectID
		{
			get => subjectID;
			set
			{
				if (subjectID == value) return;
				subjectID = value;
				OnPropertyChanged("SubjectID");
			}
		}

		/// <summary>
		/// Required and MaxLength are data-annotation rules that act only when a validator reads
		/// them; the setter itself accepts null or text of any length.
		/// </summary>
		[DataMember(Order = 3, IsRequired = true)]
		[MaxLength(255), Required]
		public string Filename
		{
			get => filename;
			set
			{
				if (string.Equals(filename, value)) return;
				filename = value;
				OnPropertyChanged("Filename");
			}
		}

		[DataMember(Order = 4, IsRequired = true)]
		[MaxLength(50), Required]
		public string Description
		{
			get => description;
			set
			{
				if (string.Equals(description, value)) return;
				description = value;
				OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// IsRequired makes the element mandatory in the serialized data, but its value may still
		/// be null, so an absent element and a null length are different cases.
		/// </summary>
		[DataMember(Order = 5, IsRequired = true)]
		public int? FileByteLength
		{
			get => fileByteLength;
			set
			{
				if (FileByteLength == value) return;
				fileByteLength = value;
				OnPropertyChanged("FileByteLength");
			}
		}

		/// <summary>
		/// Arrays compare by reference here, so assigning a new array with identical bytes still
		/// counts as a change and raises the notification.
		/// </summary>
		[DataMember(Order = 6)]
		public byte[] FileContent
		{
			get => fileContent;
			set
			{
				if (Equals(FileContent, value)) return;
				fileContent = value;
				OnPropertyChanged("FileContent");
			}
		}

		[DataMember(Order = 7)]
		public string Path
		{
			get => path;
			set
			{
				if (string.Equals(path, value)) return;
				path = value;
				OnPropertyChanged("Path");
			}
		}

		/// <summary>
		/// DateTime.Equals compares ticks only, so a value that differs just in Kind is treated as
		/// equal and the setter ignores it.
		/// </summary>
		[DataMember(Order = 8)]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				if (DateTime.Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		[DataMember(Order = 9)]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value)) return;
				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Needs an explicit cast at the call site. All nine members are assigned by name with no
		/// conversion, and a null source throws NullReferenceException on the first member read.
		/// </summary>
		public static explicit operator Common.AttachmentDTO(CardAttachmentDTO cardAttachment)
		{
			return new Common.AttachmentDTO()
			{
				ID = cardAttachment.ID,
				SubjectID = cardAttachment.SubjectID,
				Filename = cardAttachment.Filename,
				Description = cardAttachment.Description,
				FileByteLength = cardAttachment.FileByteLength,
				FileContent = cardAttachment.FileContent,
				Path = cardAttachment.Path,
				EditedTimestamp = cardAttachment.EditedTimestamp,
				EditedByName = cardAttachment.EditedByName
			};
		}

		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Guid id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int subjectID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string filename;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string description;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int? fileByteLength;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte[] fileContent;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string path;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string editedByName;
		
		#endregion
	}
}

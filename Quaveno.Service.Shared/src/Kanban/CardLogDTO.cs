/*
 * Records one card history entry whose Content packs an operation number and extra values into a
 * single '~'-separated string. Operation and AdditionalInfo are computed from Content on each read
 * and are not serialized, so the Content setter also raises their change notifications.
 * ProcessedContent is a separate text slot that is not serialized and has no link to Content in
 * this class.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class CardLogDTO : DataValidatingModel
	{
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
		public int CardID
		{
			get => cardID;
			set
			{
				if (cardID == value) return;
				cardID = value;
				OnPropertyChanged("CardID");
			}
		}

		[DataMember(Order = 3)]
		public string Content
		{
			get => content;
			set
			{
				if (string.Equals(content, value)) return;
				content = value;
				// Operation and AdditionalInfo have no backing fields, so listeners learn of their
				// change only from these calls.
				OnPropertyChanged("Operation");
				OnPropertyChanged("AdditionalInfo");
				OnPropertyChanged("Content");
			}
		}

		[DataMember(Order = 4)]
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

		[DataMember(Order = 5)]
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

		[DataMember(Order = 6)]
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

		[IgnoreDataMember]
		public CardOperations Operation
		{
			// Parses the first segment as an int. A null Content, empty text or a non-number all
			// yield 0, which is CreatedCard. For "1~Backlog" the result is MovedCardToList, while
			// "99" casts to an undefined enum value without error.
			get
			{
				int index = 0;
				int.TryParse(Content?.Split('~')?.FirstOrDefault() ?? "0", out index);
				return (CardOperations) index;
			}
		}

		/// <summary>
		/// Null when Content is null and empty when Content has no '~'; for "1~Backlog~Done" it
		/// yields "Backlog" and "Done".
		/// </summary>
		[IgnoreDataMember]
		public System.Collections.Generic.IEnumerable<string> AdditionalInfo => Content?.Split('~').Skip(1);

		[IgnoreDataMember]
		public string ProcessedContent
		{
			get => processedContent;
			set {
				if (string.Equals(processedContent, value)) return;
				processedContent = value;
				OnPropertyChanged("ProcessedContent");
			}
		}

		/// <summary>
		/// Members are numbered from 0 in declaration order and those numbers are stored in
		/// Content, so reordering or inserting members changes the meaning of existing entries.
		/// </summary>
		public enum CardOperations
		{
			CreatedCard,
			MovedCardToList,
			ArchivedCard,
			RestoredCard,
			CreatedLabel,
			RemovedLabel,
			AttachedFile,
			RemovedFile,
			CommentedCard,
			EditedTitle,
			EditedDescription,
			CreatedChecklist,
			MarkedChecklistItem,
			EditedDueDate,
			RemovedComment,
			CreatedChecklistItem,
			CreatedChecklistItems
		}
		
		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int cardID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string content;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string editedByName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int editedBy;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string processedContent;
		
		#endregion
	}
}

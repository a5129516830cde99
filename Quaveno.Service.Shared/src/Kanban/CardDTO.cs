/*
 * Models one card: its scalar details, its nested collections of labels, attachments, log entries,
 * checklists, members and watchers, a linked app and three stored counts. Each setter compares the
 * new value with the current one and calls OnPropertyChanged with the property name only on a
 * change. Collection properties compare by reference, so changing a list in place raises nothing
 * and only assigning a different list instance does. AddLabel is the only member here that fills a
 * collection for the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class CardDTO : DataValidatingModel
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
		public int ListID
		{
			get => listID;
			set
			{
				if (listID == value) return;
				listID = value;
				OnPropertyChanged("ListID");
			}
		}

		[DataMember(Order = 3)]
		public string Title
		{
			get => title;
			set
			{
				if (string.Equals(title, value)) return;
				title = value;
				OnPropertyChanged("Title");
			}
		}

		/// <summary>
		/// Order is a plain stored number; nothing in this class keeps it unique or in sequence.
		/// </summary>
		[DataMember(Order = 4)]
		public int Order
		{
			get => order;
			set
			{
				if (order == value) return;
				order = value;
				OnPropertyChanged("Order");
			}
		}

		[DataMember(Order = 5)]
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
		/// A card always carries some DueDate value, default(DateTime) until assigned, and the
		/// equality check compares ticks only, ignoring Kind.
		/// </summary>
		[DataMember(Order = 6)]
		public DateTime DueDate
		{
			get => dueDate;
			set
			{
				if (DateTime.Equals(dueDate, value)) return;
				dueDate = value;
				OnPropertyChanged("DueDate");
			}
		}

		[DataMember(Order = 7)]
		public bool IsArchived
		{
			get => isArchived;
			set
			{
				if (isArchived == value) return;
				isArchived = value;
				OnPropertyChanged("IsArchived");
			}
		}

		[DataMember(Order = 8)]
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

		[DataMember(Order = 9)]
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

		/// <summary>
		/// Starts null until it is assigned or AddLabel creates it. Equals is reference equality
		/// for List&lt;T&gt;, so replacing the list with an equal copy still raises the
		/// notification.
		/// </summary>
		[DataMember(Order = 10)]
		public List<CardLabelDTO> CardLabels
		{
			get => cardLabels;
			set
			{
				if (Equals(CardLabels, value)) return;
				cardLabels = value;
				OnPropertyChanged("CardLabels");
			}
		}

		/// <summary>
		/// Starts null, so readers need a null check. Items added to the existing list raise no
		/// notification, because only the list reference is compared.
		/// </summary>
		[DataMember(Order = 11)]
		public List<CardAttachmentDTO> CardAttachments
		{
			get => cardAttachments;
			set
			{
				if (Equals(CardAttachments, value)) return;
				cardAttachments = value;
				OnPropertyChanged("CardAttachments");
			}
		}

		[DataMember(Order = 12)]
		public List<CardLogDTO> CardLogs
		{
			get => cardLogs;
			set
			{
				if (Equals(CardLogs, value)) return;
				cardLogs = value;
				OnPropertyChanged("CardLogs");
			}
		}

		[DataMember(Order = 13)]
		public List<ChecklistDTO> Checklists
		{
			get => checklists;
			set
			{
				if (Equals(Checklists, value)) return;
				checklists = value;
				OnPropertyChanged("Checklists");
			}
		}

		/// <summary>
		/// Compares against the field rather than the property, which returns the same value;
		/// equality follows whatever Equals LinkedAppDTO defines.
		/// </summary>
		[DataMember(Order = 14)]
		public LinkedAppDTO LinkedApp
		{
			get => linkedApp;
			set
			{
				if (Equals(linkedApp, value)) return;
				linkedApp = value;
				OnPropertyChanged("LinkedApp");
			}
		}

		/// <summary>
		/// Unlike the other collections, Members and Watchers begin as empty lists on an object
		/// made with new, though a setter can still assign null.
		/// </summary>
		[DataMember(Order = 15)]
		public List<CardMemberDTO> Members
		{
			get => members;
			set
			{
				if (Equals(Members, value)) return;
				members = value;
				OnPropertyChanged("Members");
			}
		}

		[DataMember(Order = 16)] public List<CardMemberDTO> Watchers
		{
			get => watchers;
			set
			{
				if (Equals(Watchers, value)) return;
				watchers = value;
				OnPropertyChanged("Watchers");
			}
		}

		/// <summary>
		/// The three counts are stored values set by whoever fills the card, not computed from the
		/// lists, so they can differ from CardAttachments.Count and the other collection sizes.
		/// </summary>
		[DataMember(Order = 17)]
		public int AttachmentCount
		{
			get => attachmentCount;
			set
			{
				if (attachmentCount == value) return;
				attachmentCount = value;
				OnPropertyChanged("AttachmentCount");
			}
		}

		[DataMember(Order = 18)]
		public int CommentCount
		{
			get => commentCount;
			set
			{
				if (commentCount == value) return;
				commentCount = value;
				OnPropertyChanged("CommentCount");
			}
		}

		[DataMember(Order = 19)]
		public int ChecklistCount
		{
			get => checklistCount;
			set
			{
				if (checklistCount == value) return;
				checklistCount = value;
				OnPropertyChanged("ChecklistCount");
			}
		}

		/// <summary>
		/// On first use, creates CardLabels through the setter, which raises one CardLabels
		/// notification. It then appends a label with the given text, color and ID, with ID
		/// defaulting to 0. CardID is left at 0, the Add raises nothing further, and duplicates are
		/// not checked. For example, two calls on a fresh card leave a two-item list and one
		/// notification.
		/// </summary>
		public void AddLabel(string label, string color, int id = 0)
		{
			if (CardLabels == null)
			{
				CardLabels = new List<CardLabelDTO>();
			}

			CardLabels.Add(new CardLabelDTO() { Label = label, Color = color, ID = id });
		}
		
		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int listID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string title;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int order;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string description;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime dueDate;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool isArchived;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int editedBy;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<CardLabelDTO> cardLabels;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<CardAttachmentDTO> cardAttachments;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<CardLogDTO> cardLogs;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<ChecklistDTO> checklists;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private LinkedAppDTO linkedApp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<CardMemberDTO> members = new List<CardMemberDTO>();
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<CardMemberDTO> watchers = new List<CardMemberDTO>();
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int attachmentCount;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int commentCount;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int checklistCount;
		
		#endregion
	}
}

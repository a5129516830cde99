/*
 * Links a person to a card through three separate integers (the record's own ID, the CardID and
 * the MemberID), plus a display name and an EditedBy value. Each setter calls OnPropertyChanged by
 * name only when the value changes.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class CardMemberDTO : DataValidatingModel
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
		public int MemberID
		{
			get => memberID;
			set
			{
				if (memberID == value) return;
				memberID = value;
				OnPropertyChanged("MemberID");
			}
		}

		/// <summary>
		/// MemberName is stored alongside MemberID with nothing here keeping the two consistent,
		/// and string.Equals makes the change check ordinal and case-sensitive.
		/// </summary>
		[DataMember(Order = 4)]
		public string MemberName
		{
			get => memberName;
			set
			{
				if (string.Equals(memberName, value)) return;
				memberName = value;
				OnPropertyChanged("MemberName");
			}
		}
		
		/// <summary>
		/// A plain int that stays 0 until assigned; unlike the attachment and log types, this type
		/// has no EditedByName text beside it.
		/// </summary>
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

		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int cardID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int memberID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string memberName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int editedBy;
		
		#endregion
	}
}

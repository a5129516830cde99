/*
 * Holds one label on a card, with its ID, the owning card's ID, the label text and a color string;
 * each setter raises OnPropertyChanged by name only when its value changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class CardLabelDTO : DataValidatingModel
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

		/// <summary>
		/// Required and MaxLength(100) describe validation rules only; the setter stores null or
		/// longer text without complaint.
		/// </summary>
		[DataMember(Order = 3)]
		[Required, MaxLength(100)]
		public string Label
		{
			get => label;
			set
			{
				if (string.Equals(label, value)) return;
				label = value;
				OnPropertyChanged("Label");
			}
		}

		/// <summary>
		/// Color is kept as plain text with no format check here. string.Equals is ordinal and
		/// case-sensitive, so changing only the letter case counts as a change.
		/// </summary>
		[DataMember(Order = 4)]
		[Required]
		public string Color
		{
			get => color;
			set
			{
				if (string.Equals(color, value)) return;
				color = value;
				OnPropertyChanged("Color");
			}
		}
		
		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int cardID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string label;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string color;
		
		#endregion
	}
}

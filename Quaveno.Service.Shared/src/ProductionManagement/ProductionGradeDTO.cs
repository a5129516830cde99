/*
 * Holds a production grade's identifier, name, color and code as a serializable, change-notifying
 * model that implements IProductionGrade<int>. Each setter compares the new value with its backing
 * field and returns early when they are equal; otherwise it stores the value and raises
 * OnPropertyChanged. Setting Name or Code also raises a notification for FullName, which is
 * computed from both and is not serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;
using GalraTec;

namespace Quaveno.Service.Shared.ProductionManagement
{
	[DataContract]
	public class ProductionGradeDTO : DataValidatingModel, IProductionGrade<int>
	{
		#region Properties

		[DataMember]
		[Display(AutoGenerateField = false)]
		public int ID
		{
			get => id;
			set
			{
				if (id == value) return;

				id = value;

				this.OnPropertyChanged("ID");
			}
		}

		[DataMember]
		[Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
		public string Name
		{
			get => name;
			set
			{
				// The comparison is ordinal, so a change only in letter case still counts as a new
				// value.
				if (String.Equals(name, value, StringComparison.Ordinal)) return;

				name = value;

				OnPropertyChanged(nameof(FullName));
				this.OnPropertyChanged("Name");
			}
		}

		[DataMember]
		[Display(AutoGenerateField = true, Name = "Color", ResourceType = typeof(Strings))]
		public int Color
		{
			get => color;
			set
			{
				if (color == value) return;

				color = value;

				this.OnPropertyChanged("Color");
			}
		}

		[DataMember]
		[Display(AutoGenerateField = true, Name = "Code", ResourceType = typeof(Strings))]
		public string Code
		{
			get => code;
			set
			{
				if (String.Equals(code, value, StringComparison.Ordinal)) return;

				code = value;

				OnPropertyChanged(nameof(FullName));
				this.OnPropertyChanged("Code");
			}
		}

		/// <summary>
		/// Rebuilt from Name and Code on each read, e.g. Name "Grade A" with Code "GA" gives "Grade
		/// A (GA)"; a null part concatenates as empty.
		/// </summary>
		[IgnoreDataMember]
		[Display(AutoGenerateField = false)]
		public string FullName => Name + " (" + Code + ")";

		#endregion

		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string name;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int color;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string code;

		#endregion

		public ProductionGradeDTO() { }
	}
}

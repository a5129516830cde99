/*
 * Carries a table name together with a nullable row count and three nullable megabyte space
 * figures as a data-contract object. Every setter compares the incoming value with the current one
 * and returns early when they are equal. Otherwise it stores the value and passes the property's
 * name to the inherited OnPropertyChanged, so that call happens only on a real change. Because the
 * numbers are nullable, an absent figure stays null, which is distinct from zero. Each space
 * figure is stored independently, and nothing here derives UnusedSpaceMB from the other two.
 */
namespace Quaveno.Service.Shared.Configuration
{
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Ralronix.Domain.Common;

	/// <summary>
	/// Only members marked [DataMember] take part in data-contract serialization. None of them sets
	/// an Order, so DataContractSerializer writes them alphabetically by name.
	/// </summary>
	[DataContract]
	public class TableStatisticsDTO : DataValidatingModel
	{
		/// <summary>
		/// Backing field for the <see cref="TableName"/> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tableName;

		/// <summary>
		/// Backing field for the <see cref="RowCounts"/> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long? rowCounts;

		/// <summary>
		/// Backing field for the <see cref="TotalSpaceMB"/> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? totalSpaceMB;

		/// <summary>
		/// Backing field for the <see cref="UsedSpaceMB"/> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? usedSpaceMB;

		/// <summary>
		/// Backing field for the <see cref="UnusedSpaceMB"/> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? unusedSpaceMB;
		[DataMember]
		public string TableName
		{
			get => this.tableName;
			set
			{
				// The ordinal comparison is case-sensitive and culture-independent. Replacing
				// "orders" with "Orders" counts as a change, while assigning null over null
				// returns early.
				if (string.Equals(this.tableName, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.tableName = value;
				// The field is updated before OnPropertyChanged is called, so the getter already
				// returns the new name when that call runs.
				this.OnPropertyChanged(nameof(this.TableName));
			}
		}

		[DataMember]
		public long? RowCounts
		{
			get => this.rowCounts;
			set
			{
				// This is the lifted == on long?: null against null is equal and returns, but null
				// against 0 is not equal. Clearing a zero count therefore stores null and calls
				// OnPropertyChanged.
				if (this.RowCounts == value)
				{
					return;
				}

				this.rowCounts = value;
				this.OnPropertyChanged(nameof(this.RowCounts));
			}
		}

		[DataMember]
		public double? TotalSpaceMB
		{
			get => this.totalSpaceMB;
			set
			{
				// Nullable.Equals treats two nulls as equal and compares values through
				// double.Equals. So assigning NaN over NaN returns early here, and null over 0.0
				// is still a change.
				if (Nullable.Equals(this.TotalSpaceMB, value))
				{
					return;
				}

				this.totalSpaceMB = value;
				this.OnPropertyChanged(nameof(this.TotalSpaceMB));
			}
		}

		[DataMember]
		public double? UsedSpaceMB
		{
			get => this.usedSpaceMB;
			set
			{
				if (Nullable.Equals(this.UsedSpaceMB, value))
				{
					return;
				}

				this.usedSpaceMB = value;
				this.OnPropertyChanged(nameof(this.UsedSpaceMB));
			}
		}

		[DataMember]
		public double? UnusedSpaceMB
		{
			get => this.unusedSpaceMB;
			set
			{
				if (Nullable.Equals(this.UnusedSpaceMB, value))
				{
					return;
				}

				this.unusedSpaceMB = value;
				this.OnPropertyChanged(nameof(this.UnusedSpaceMB));
			}
		}
	}
}

/*
 * Holds one instrument record as a data contract: an integer ID, free-text descriptive fields, and
 * who last edited it and when. Each property setter compares the incoming value with its backing
 * field. Only when they differ does it store the value and call the inherited OnPropertyChanged
 * with the property's name. Assigning an equal value therefore raises nothing.
 */
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
	[global::System.Runtime.Serialization.DataContract]
	public class InstrumentAsset : DataValidatingModel
	{
		#region PROPERTIES
		/// <summary>
		/// Backing fields are hidden from the debugger with DebuggerBrowsable Never, so inspect
		/// values through the public properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		/// <summary>
		/// DataMember sits on the property rather than the field, so DataContractSerializer reads
		/// and writes through the getter and setter. Deserializing a differing value therefore also
		/// makes the change call.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				// Integer equality: setting 5 when the field already holds 5 returns without
				// notifying.
				if (this.id.Equals(value) != true)
				{
					this.id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string code;
		[global::System.Runtime.Serialization.DataMember]
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				// Ordinal comparison is case-sensitive and treats null and empty as different, so
				// changing "ab" to "AB" or null to "" both store and notify.
				if ((string.Equals(this.code, value, global::System.StringComparison.Ordinal) != true))
				{
					this.code = value;
					this.OnPropertyChanged("Code");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string serialNumber;
		[global::System.Runtime.Serialization.DataMember]
		public string SerialNumber
		{
			get
			{
				return this.serialNumber;
			}
			set
			{
				if ((string.Equals(this.serialNumber, value, global::System.StringComparison.Ordinal) != true))
				{
					this.serialNumber = value;
					this.OnPropertyChanged("SerialNumber");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string manufacturer;
		[global::System.Runtime.Serialization.DataMember]
		public string Manufacturer
		{
			get
			{
				return this.manufacturer;
			}
			set
			{
				if ((string.Equals(this.manufacturer, value, global::System.StringComparison.Ordinal) != true))
				{
					this.manufacturer = value;
					this.OnPropertyChanged("Manufacturer");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string type;
		[global::System.Runtime.Serialization.DataMember]
		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				if ((string.Equals(this.type, value, global::System.StringComparison.Ordinal) != true))
				{
					this.type = value;
					this.OnPropertyChanged("Type");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string note;
		[global::System.Runtime.Serialization.DataMember]
		public string Note
		{
			get
			{
				return this.note;
			}
			set
			{
				if ((string.Equals(this.note, value, global::System.StringComparison.Ordinal) != true))
				{
					this.note = value;
					this.OnPropertyChanged("Note");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> editedBy;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> EditedBy
		{
			get
			{
				return this.editedBy;
			}
			set
			{
				// Compares through the EditedBy getter, which returns the same field;
				// Nullable.Equals treats two nulls as equal and null versus any number as unequal.
				if ((global::System.Nullable.Equals(this.EditedBy, value) != true))
				{
					this.editedBy = value;
					this.OnPropertyChanged("EditedBy");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string editedByName;
		[global::System.Runtime.Serialization.DataMember]
		public string EditedByName
		{
			get
			{
				return this.editedByName;
			}
			set
			{
				if ((string.Equals(this.editedByName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.editedByName = value;
					this.OnPropertyChanged("EditedByName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.DateTime editedTimestamp;
		[global::System.Runtime.Serialization.DataMember]
		public global::System.DateTime EditedTimestamp
		{
			get
			{
				return this.editedTimestamp;
			}
			set
			{
				// DateTime.Equals compares ticks only, so a value with the same ticks but a
				// different Kind is treated as equal and is neither stored nor notified.
				if ((global::System.DateTime.Equals(this.editedTimestamp, value) != true))
				{
					this.editedTimestamp = value;
					this.OnPropertyChanged("EditedTimestamp");
				}
			}
		}
		#endregion
	}
}

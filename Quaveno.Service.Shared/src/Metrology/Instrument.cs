/*
 * Holds one measuring instrument's record as a serializable model that announces its changes. It
 * covers identity and text fields, lookup keys each paired with a display name, linked asset,
 * schedule and measurement objects, collections of measurements and calibration requests, and an
 * edit record. Every property wraps a private field: the setter compares old and new value,
 * assigns, then calls the base model's OnPropertyChanged with the property name as a literal
 * string. Data members sit on the properties rather than the fields, so a data contract serializer
 * reads and writes through these accessors, and loading a record runs the setters.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Quaveno.Service.Shared.Metrology
{
	/// <summary>
	/// Each setter raises a change notice only when the value really changes, so setting the same
	/// value twice fires one notice at most.
	/// </summary>
	[global::System.Runtime.Serialization.DataContract]
	public class Instrument :
		DataValidatingModel,
		IDescribedItem
	{
		#region PROPERTIES
		/// <summary>
		/// Fields marked this way are hidden from the debugger, so inspecting an instance shows
		/// each value once, under its property name rather than twice.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		/// <summary>
		/// ID has no required or range rule, so a new instance reads 0 until assigned, and
		/// assigning 0 to it first raises no notice because the value already matches.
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
				// Compares before assigning so rebinding an unchanged value does not mark the
				// model as edited.
				if (this.id.Equals(value) != true)
				{
					this.id = value;
					// The notice comes after the assignment, so a handler that reads ID back sees
					// the new value; the literal must stay equal to the property name or listeners
					// filtering by name will miss the change.
					this.OnPropertyChanged("ID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string name;
		/// <summary>
		/// Name is required and limited to 255 characters; these limits are read by the validation
		/// the base model performs.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		public string Name
		{
			// The getter returns whatever was last stored, including null on a new instance, since
			// Name has no initializer.
			get
			{
				return this.name;
			}
			set
			{
				// Ordinal comparison means a change in letter case alone counts as a change and
				// raises a notice.
				if ((string.Equals(this.name, value, global::System.StringComparison.Ordinal) != true))
				{
					// Null and an empty string count as different here: setting "" on a new
					// instance raises one notice, setting "" again raises none, and setting
					// "Gauge" then "gauge" raises two.
					this.name = value;
					// Raised on every real change, whether or not the new value meets the length
					// and required attributes, since the setter itself checks neither.
					this.OnPropertyChanged("Name");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string archive;
		/// <summary>
		/// Archive is capped at 50 characters, shorter than the other text fields.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
		public string Archive
		{
			// Archive is optional, so null passes; a 51-character value is still stored and
			// announced here and only falls foul of the 50-character cap when the attributes are
			// checked.
			get
			{
				return this.archive;
			}
			set
			{
				if ((string.Equals(this.archive, value, global::System.StringComparison.Ordinal) != true))
				{
					this.archive = value;
					this.OnPropertyChanged("Archive");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string description;
		/// <summary>
		/// Description shares Name's 255-character cap but carries no required rule, so it may stay
		/// null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if ((string.Equals(this.description, value, global::System.StringComparison.Ordinal) != true))
				{
					this.description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string areaLocation;
		/// <summary>
		/// AreaLocation follows the same rules as Description: optional, ordinal comparison,
		/// 255-character cap.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
		public string AreaLocation
		{
			get
			{
				return this.areaLocation;
			}
			set
			{
				if ((string.Equals(this.areaLocation, value, global::System.StringComparison.Ordinal) != true))
				{
					this.areaLocation = value;
					this.OnPropertyChanged("AreaLocation");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool isEnabled;
		/// <summary>
		/// A new instance starts disabled because the field defaults to false, so assigning false
		/// before any true raises no notice.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				if (this.isEnabled.Equals(value) != true)
				{
					this.isEnabled = value;
					this.OnPropertyChanged("IsEnabled");
				}
			}
		}
		/// <summary>
		/// The supplier, team, class, function, installation, tag and document pairs each hold a
		/// nullable key beside a display name; the setters keep them apart, so changing an ID
		/// leaves its name as it was.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> supplierID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> SupplierID
		{
			get
			{
				// The getter passes the field straight through, so the setter's comparison through
				// the property reads the same value the field holds.
				return this.supplierID;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal, so clearing an already empty key
				// raises no notice.
				if ((global::System.Nullable.Equals(this.SupplierID, value) != true))
				{
					this.supplierID = value;
					this.OnPropertyChanged("SupplierID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string supplierName;
		/// <summary>
		/// When a caller updates both halves of a pair, two separate notices result, and the order
		/// of the two assignments decides which one listeners see first.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public string SupplierName
		{
			get
			{
				return this.supplierName;
			}
			set
			{
				if ((string.Equals(this.supplierName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.supplierName = value;
					this.OnPropertyChanged("SupplierName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> teamID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> TeamID
		{
			get
			{
				return this.teamID;
			}
			set
			{
				// Worked cases: TeamID from 7 to null raises a notice, null to null raises none, 7
				// to 7 raises none, and null to 7 raises one.
				if ((global::System.Nullable.Equals(this.TeamID, value) != true))
				{
					this.teamID = value;
					this.OnPropertyChanged("TeamID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string teamName;
		[global::System.Runtime.Serialization.DataMember]
		public string TeamName
		{
			get
			{
				return this.teamName;
			}
			set
			{
				if ((string.Equals(this.teamName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.teamName = value;
					this.OnPropertyChanged("TeamName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> classID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> ClassID
		{
			get
			{
				return this.classID;
			}
			set
			{
				// ClassID accepts any int or null; nothing here checks that the key refers to an
				// existing class.
				if ((global::System.Nullable.Equals(this.ClassID, value) != true))
				{
					this.classID = value;
					this.OnPropertyChanged("ClassID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string className;
		[global::System.Runtime.Serialization.DataMember]
		public string ClassName
		{
			get
			{
				return this.className;
			}
			set
			{
				if ((string.Equals(this.className, value, global::System.StringComparison.Ordinal) != true))
				{
					this.className = value;
					this.OnPropertyChanged("ClassName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> functionID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> FunctionID
		{
			get
			{
				return this.functionID;
			}
			set
			{
				if ((global::System.Nullable.Equals(this.FunctionID, value) != true))
				{
					this.functionID = value;
					this.OnPropertyChanged("FunctionID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string functionName;
		[global::System.Runtime.Serialization.DataMember]
		public string FunctionName
		{
			get
			{
				return this.functionName;
			}
			set
			{
				if ((string.Equals(this.functionName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.functionName = value;
					this.OnPropertyChanged("FunctionName");
				}
			}
		}
		/// <summary>
		/// Like the other keys, this one carries no range check, so negative values are stored as
		/// given.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> installationLocalID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> InstallationLocalID
		{
			get
			{
				return this.installationLocalID;
			}
			set
			{
				if ((global::System.Nullable.Equals(this.InstallationLocalID, value) != true))
				{
					this.installationLocalID = value;
					this.OnPropertyChanged("InstallationLocalID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string installationLocalName;
		[global::System.Runtime.Serialization.DataMember]
		public string InstallationLocalName
		{
			get
			{
				return this.installationLocalName;
			}
			set
			{
				if ((string.Equals(this.installationLocalName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.installationLocalName = value;
					this.OnPropertyChanged("InstallationLocalName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> tagID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> TagID
		{
			get
			{
				return this.tagID;
			}
			set
			{
				// TagID behaves as SupplierID: null and a value differ, two nulls match, two equal
				// ints match.
				if ((global::System.Nullable.Equals(this.TagID, value) != true))
				{
					this.tagID = value;
					this.OnPropertyChanged("TagID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string tagName;
		[global::System.Runtime.Serialization.DataMember]
		public string TagName
		{
			get
			{
				return this.tagName;
			}
			set
			{
				if ((string.Equals(this.tagName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.tagName = value;
					this.OnPropertyChanged("TagName");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> documentID;
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> DocumentID
		{
			get
			{
				return this.documentID;
			}
			set
			{
				// DocumentID and DocumentReleaseID are independent; clearing DocumentID to null
				// leaves the release key unchanged.
				if ((global::System.Nullable.Equals(this.DocumentID, value) != true))
				{
					this.documentID = value;
					this.OnPropertyChanged("DocumentID");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string documentName;
		[global::System.Runtime.Serialization.DataMember]
		public string DocumentName
		{
			get
			{
				return this.documentName;
			}
			set
			{
				if ((string.Equals(this.documentName, value, global::System.StringComparison.Ordinal) != true))
				{
					this.documentName = value;
					this.OnPropertyChanged("DocumentName");
				}
			}
		}
		/// <summary>
		/// Unlike DocumentID this key is not nullable, so an unset release reads as zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int documentReleaseID;
		[global::System.Runtime.Serialization.DataMember]
		public int DocumentReleaseID
		{
			get
			{
				return this.documentReleaseID;
			}
			set
			{
				// Zero is both the default and a storable value, so assigning 0 on a new instance
				// raises no notice, and the model cannot tell an unset release from one keyed 0.
				if (this.documentReleaseID.Equals(value) != true)
				{
					this.documentReleaseID = value;
					this.OnPropertyChanged("DocumentReleaseID");
				}
			}
		}
		/// <summary>
		/// Asset, schedule and measurement are compared with object.Equals, so replacing one with
		/// an equal object raises no notice unless the type overrides equality.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private InstrumentAsset asset;
		[global::System.Runtime.Serialization.DataMember]
		public InstrumentAsset Asset
		{
			get
			{
				return this.asset;
			}
			set
			{
				// Changes made inside the assigned asset do not raise a notice on this instrument;
				// only swapping the reference does.
				if ((object.Equals(this.asset, value) != true))
				{
					this.asset = value;
					this.OnPropertyChanged("Asset");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private InstrumentCalibrationSchedule schedule;
		[global::System.Runtime.Serialization.DataMember]
		public InstrumentCalibrationSchedule Schedule
		{
			get
			{
				return this.schedule;
			}
			set
			{
				if ((object.Equals(this.schedule, value) != true))
				{
					this.schedule = value;
					this.OnPropertyChanged("Schedule");
				}
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private InstrumentMeasurement measurement;
		/// <summary>
		/// Measurement is a separate member from the Measurements collection: assigning it does not
		/// add it to the collection, and adding to the collection does not change it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public InstrumentMeasurement Measurement
		{
			get
			{
				return this.measurement;
			}
			set
			{
				if ((object.Equals(this.measurement, value) != true))
				{
					this.measurement = value;
					this.OnPropertyChanged("Measurement");
				}
			}
		}
		/// <summary>
		/// Measurements has no public setter, so outside code can only change the contents of
		/// whatever collection the field holds; only a derived type or the serializer replaces it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.ICollection<InstrumentMeasurement> measurements;
		/// <summary>
		/// The field has no initializer, so until a collection is assigned the property returns
		/// null and calling Add on it throws.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Collections.Generic.ICollection<InstrumentMeasurement> Measurements
		{
			get
			{
				return this.measurements;
			}
			// The property is virtual, so a derived type that overrides it can serve its own
			// collection and skip this field and this notice altogether.
			protected set
			{
				// Adding or removing items raises no notice on this model, since only replacing
				// the collection reaches this setter; the comparison is by reference unless the
				// collection type overrides Equals.
				if ((object.Equals(this.measurements, value) != true))
				{
					this.measurements = value;
					this.OnPropertyChanged("Measurements");
				}
			}
		}
		/// <summary>
		/// Requests is exposed as a read-only sequence; only a derived type or the serializer sets it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.IEnumerable<InstrumentCalibrationRequest> requests;
		/// <summary>
		/// Requests is likewise null until assigned, so enumerating it on a new instance throws
		/// rather than yielding nothing.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual global::System.Collections.Generic.IEnumerable<InstrumentCalibrationRequest> Requests
		{
			get
			{
				return this.requests;
			}
			protected set
			{
				// Replacing the sequence with one holding the same items still raises a notice
				// when the two objects are distinct references without their own equality.
				if ((object.Equals(this.requests, value) != true))
				{
					this.requests = value;
					this.OnPropertyChanged("Requests");
				}
			}
		}
		/// <summary>
		/// EditedBy, EditedByName and EditedTimestamp form the edit record; each is set on its own
		/// and none is filled in automatically here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Nullable<int> editedBy;
		/// <summary>
		/// EditedBy is a nullable key with EditedByName as its display text; nothing links the two,
		/// so both must be set to keep the record consistent.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public System.Nullable<int> EditedBy
		{
			get
			{
				return this.editedBy;
			}
			set
			{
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
		/// <summary>
		/// The timestamp is not nullable, so a never-edited instance reads default(DateTime) rather
		/// than null, and assigning that same default raises no notice.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember]
		public global::System.DateTime EditedTimestamp
		{
			get
			{
				return this.editedTimestamp;
			}
			set
			{
				// DateTime.Equals compares ticks only, so a timestamp that differs just in Kind
				// counts as unchanged.
				if ((global::System.DateTime.Equals(this.editedTimestamp, value) != true))
				{
					// Reached only when the ticks differ, so assigning a value with equal ticks
					// but another Kind is dropped and the stored Kind stays as it was.
					this.editedTimestamp = value;
					this.OnPropertyChanged("EditedTimestamp");
				}
			}
		}
		#endregion
	}
}

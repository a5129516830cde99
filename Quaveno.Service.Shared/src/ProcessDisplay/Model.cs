/*
 * Defines serializable, change-notifying data models for process displays and their menu entries,
 * plus a table that maps ObjectType values to runtime types. Each setter compares the incoming
 * value with the stored one and returns early on a match, so PropertyChanged fires only for real
 * changes. The table is built once by reflection over the fields of ObjectType that carry
 * ObjectAttribute, and both Resolve methods read only that table. A failed forward lookup surfaces
 * as ObjectTypeNotFoundException.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;


namespace Quaveno.Service.Shared.ProcessDisplay
{
	/// <summary>
	/// Menu entry linking a menu and a display by ID, with their names and the editor's details
	/// kept alongside. Names and IDs are stored independently, so setting one does not update the
	/// other.
	/// </summary>
	[DataContract]
	public class MenuItem : DataValidatingModel
	{
		[DataMember]
		public int ID
		{
			get { return ID_; }
			set
			{
				if (ID_ == value) return;
				ID_ = value; OnPropertyChanged("ID");
			}
		}

		[DataMember]
		public int ProcessDisplayMenuID
		{
			get { return ProcessDisplayMenuID_; }
			set
			{
				if (ProcessDisplayMenuID_ == value) return;
				ProcessDisplayMenuID_ = value; OnPropertyChanged("ProcessDisplayMenuID");
			}
		}

		[DataMember]
		public string ProcessDisplayMenuName
		{
			get { return ProcessDisplayMenuName_; }
			set
			{
				if (string.Equals(ProcessDisplayMenuName_, value, StringComparison.Ordinal)) return;
				ProcessDisplayMenuName_ = value; OnPropertyChanged("ProcessDisplayMenuName");
			}
		}

		[DataMember]
		public int ProcessDisplayID
		{
			get { return ProcessDisplayID_; }
			set
			{
				if (ProcessDisplayID_ == value) return;
				ProcessDisplayID_ = value; OnPropertyChanged("ProcessDisplayID");
			}
		}

		[DataMember]
		public string ProcessDisplayName
		{
			get { return ProcessDisplayName_; }
			set
			{
				if (string.Equals(ProcessDisplayName_, value, StringComparison.Ordinal)) return;
				ProcessDisplayName_ = value; OnPropertyChanged("ProcessDisplayName");
			}
		}

		/// <summary>
		/// Stored as a byte, so the position is limited to 0 through 255, and assigning a wider
		/// integer needs an explicit cast.
		/// </summary>
		[DataMember]
		public byte Order
		{
			get { return Order_; }
			set
			{
				if (Order_ == value) return;
				Order_ = value; OnPropertyChanged("Order");
			}
		}

		[DataMember]
		public int EditedBy
		{
			get { return EditedBy_; }
			set
			{
				if (EditedBy_ == value) return;
				EditedBy_ = value; OnPropertyChanged("EditedBy");
			}
		}

		[DataMember]
		public string EditedByName
		{
			get { return EditedByName_; }
			set
			{
				if (string.Equals(EditedByName_, value, StringComparison.Ordinal)) return;
				EditedByName_ = value; OnPropertyChanged("EditedByName");
			}
		}

		[DataMember]
		public DateTime EditedTimestamp
		{
			get { return EditedTimestamp_; }
			set
			{
				if (DateTime.Equals(EditedTimestamp_, value)) return;
				EditedTimestamp_ = value; OnPropertyChanged("EditedTimestamp");
			}
		}

		#region private fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int ID_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int ProcessDisplayMenuID_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ProcessDisplayMenuName_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int ProcessDisplayID_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ProcessDisplayName_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte Order_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int EditedBy_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string EditedByName_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime EditedTimestamp_;
		#endregion
	}
}

namespace Quaveno.Service.Shared.ProcessDisplay
{
	/// <summary>
	/// A process display record holding a name, file content, diagram text, dimensions, an integer
	/// background colour and edit details.
	/// </summary>
	[DataContract]
	public class Model : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
	{
		[DataMember]
		public int ID
		{
			get { return ID_; }
			set { if (ID_ == value) return; ID_ = value; OnPropertyChanged("ID"); }
		}

		/// <summary>
		/// Required rejects null, empty and whitespace-only names by default, and StringLength caps
		/// them at 60 characters. These rules apply wherever the annotations are evaluated, not in
		/// the setter, which accepts any value.
		/// </summary>
		[DataMember]
		[Required]
		[StringLength(60)]
		public string Name
		{
			get { return Name_; }
			set
			{
				if (string.Equals(Name_, value, StringComparison.Ordinal)) return;
				Name_ = value; OnPropertyChanged("Name");
			}
		}

		[DataMember]
		public byte[] FileContent
		{
			get { return FileContent_; }
			set
			{
				// Static object.Equals compares arrays by reference, so a new array with identical
				// bytes still counts as a change and raises the notification. Setting the content
				// does not update FileContentLength.
				if (Equals(FileContent, value)) return;
				FileContent_ = value; OnPropertyChanged("FileContent");
			}
		}

		[DataMember]
		public int FileContentLength
		{
			get { return FileContentLength_; }
			set
			{
				if (FileContentLength_ == value) return;
				// Size has no setter and is derived from this value, so its notification is raised
				// here too; without it, bindings to Size would keep a stale value.
				FileContentLength_ = value; OnPropertyChanged("Size"); OnPropertyChanged("FileContentLength");
			}
		}

		[DataMember]
		public int DiagramSize
		{
			get { return DiagramSize_; }
			set
			{
				if (DiagramSize_ == value) return;
				DiagramSize_ = value; OnPropertyChanged("Size"); OnPropertyChanged("DiagramSize");
			}
		}

		[IgnoreDataMember]
		public int Size
		{
			// Reports the larger of the two lengths. For example, FileContentLength 500 and
			// DiagramSize 800 give 800, and both zero give 0. It is excluded from the data
			// contract and recomputed on each read.
			get { return System.Math.Max(FileContentLength, DiagramSize); }
		}

		[DataMember]
		public double? Height
		{
			get { return Height_; }
			set
			{
				// Nullable Equals treats two nulls as equal and a null against a number as
				// different, so clearing a set height raises a notification.
				if (Height.Equals(value)) return;
				Height_ = value; OnPropertyChanged("Height");
			}
		}

		[DataMember]
		public double? Width
		{
			get { return Width_; }
			set
			{
				if (Width.Equals(value)) return;
				Width_ = value; OnPropertyChanged("Width");
			}
		}

		[DataMember]
		public int EditedBy
		{
			get
			{
				return EditedBy_;
			}
			set
			{
				if (EditedBy_ == value) return;
				EditedBy_ = value; OnPropertyChanged("EditedBy");
			}
		}

		[DataMember]
		public string EditedByName
		{
			get { return EditedByName_; }
			set
			{
				if (string.Equals(EditedByName_, value, StringComparison.Ordinal)) return;
				EditedByName_ = value; OnPropertyChanged("EditedByName");
			}
		}

		[DataMember]
		public DateTime EditedTimestamp
		{
			get { return EditedTimestamp_; }
			set
			{
				if (DateTime.Equals(EditedTimestamp_, value)) return;
				EditedTimestamp_ = value; OnPropertyChanged("EditedTimestamp");
			}
		}

		[DataMember]
		public int BackgroundColor
		{
			get { return BackgroundColor_; }
			set
			{
				if (BackgroundColor_ == value) return;
				BackgroundColor_ = value; OnPropertyChanged("BackgroundColor");
			}
		}

		[DataMember]
		public string Diagram
		{
			get { return Diagram_; }
			set
			{
				if (string.Equals(Diagram_, value, StringComparison.Ordinal)) return;
				Diagram_ = value; OnPropertyChanged("Diagram");
			}
		}

		#region private fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int ID_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string Name_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte[] FileContent_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int FileContentLength_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int DiagramSize_;
		/// <summary>
		/// Height starts at 1080 through this initializer while Width starts null, so a freshly
		/// constructed model has a height but no width.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? Height_ = 1080;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? Width_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int EditedBy_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string EditedByName_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime EditedTimestamp_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int BackgroundColor_;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string Diagram_;
		#endregion
	}
}

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	internal class ObjectAttribute : Attribute
	{
		public readonly Type Type;
		/// <summary>
		/// A null type is replaced with typeof(object), so Type is never null after construction.
		/// </summary>
		public ObjectAttribute(Type type)
		{
			Type = type ?? typeof(object);
		}
	}

	public static class ObjectTypeResolver
	{
		public static Type Resolve(ObjectType type)
		{
			// Throws ObjectTypeNotFoundException, rather than the dictionary's
			// KeyNotFoundException, when the value has no mapping.
			if (!dictionary.ContainsKey(type))
				throw new ObjectTypeNotFoundException(type);
			return dictionary[type];
		}

		public static ObjectType Resolve(Type type)
		{
			// Reverse lookup by a linear scan of the table. When no entry matches, FirstOrDefault
			// yields the default ObjectType value, which cannot be told apart from a real key
			// equal to that default.
			return dictionary.Where(kvp => kvp.Value == type).Select(kvp => kvp.Key).FirstOrDefault();
		}
		#region private fields
		/// <summary>
		/// Built once, when the class is first used. Each runtime field of ObjectType that has an
		/// ObjectAttribute contributes its static value as the key and the attribute's Type as the
		/// value, and fields without the attribute are filtered out. If two marked fields hold the
		/// same value, ToDictionary throws and the type initializer fails, so neither Resolve
		/// method can run.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<ObjectType, Type> dictionary =
			typeof(ObjectType).GetRuntimeFields().Select(@field => new
				{field, att = field.GetCustomAttribute<ObjectAttribute>(false)}).Where(a => a.att != null).Select(
					a => new {Key = (ObjectType) (a.field.GetValue(null)), Value = a.att.Type}).ToDictionary(
						o => o.Key, o => o.Value);
		#endregion
	}

	public class ObjectTypeNotFoundException : Exception
	{
		public ObjectTypeNotFoundException(ObjectType objectType, Exception innerException = null)
			: base(string.Format(@"No type was defined for object type " + objectType, new object[0]), innerException)
		{ }
	}

	public class ObjectTypeParseException : Exception
	{
		public ObjectTypeParseException(Type type, string json,
		                                Exception innerException = null)
			: base(string.Format(@"{0} - {1}", type, json), innerException)
		{ }
	}
}

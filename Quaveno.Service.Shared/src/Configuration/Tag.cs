/*
 * Holds a tag's configuration as a data contract: identity, criticality, engineering range and
 * units, three on/off flags, normal and specification limits, and optional coordinates. Every
 * settable property follows one pattern: compare the incoming value with its backing field, return
 * when equal, otherwise store it and pass the property's name to the inherited OnPropertyChanged.
 * Latitude and Longitude also report HasLocation, a computed value excluded from serialization.
 * Each setter stores its value on its own; nothing in the class relates the engineering range, the
 * four limits or the flags to one another.
 */
namespace Quaveno.Service.Shared.Configuration
{
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Ralronix.Domain.Common;

	using Quaveno.Service.Shared.Common;

	/// <summary>
	/// Each data member has an explicit Order from 1 to 25, so DataContractSerializer emits the
	/// elements in that sequence rather than alphabetically. Giving a new member a lower Order
	/// would move it ahead of existing elements in the payload.
	/// </summary>
	[DataContract]
	public class Tag : DataValidatingModel, IDescribedItem, ITagInfo
	{
		/// <summary>
		/// DebuggerBrowsable(Never) hides this and every other backing field from the debugger's
		/// variable windows, so only the public properties appear there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;

		/// <summary>
		/// Backing field for the <see cref="CriticalityID" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int criticalityID;

		/// <summary>
		/// Backing field for the <see cref="Criticality" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string criticality;

		/// <summary>
		/// Backing field for the <see cref="EngLow" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double engLow;

		/// <summary>
		/// Backing field for the <see cref="EngHigh" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double engHigh;

		/// <summary>
		/// Backing field for the <see cref="IsKpiEnabled" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isKpiEnabled = false;

		/// <summary>
		/// Backing field for the <see cref="IsEventsEnabled" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isEventsEnabled = false;

		/// <summary>
		/// Backing field for the <see cref="TagType" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte tagTypeId;

		/// <summary>
		/// Backing field for the <see cref="EngUnits" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string engUnits;

		/// <summary>
		/// Backing field for the <see cref="DataType" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TagDataType dataType;

		/// <summary>
		/// Backing field for the <see cref="Location" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string location;

		/// <summary>
		/// Backing field for the <see cref="ObjectType" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string objectType;

		/// <summary>
		/// Backing field for the <see cref="InstallationLocal" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string installationLocal;

		/// <summary>
		/// Backing field for the <see cref="Enabled" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enabled = false;

		/// <summary>
		/// Backing field for the <see cref="LowerNormalLimit" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float lowerNormalLimit;

		/// <summary>
		/// Backing field for the <see cref="LowerSpecificationLimit" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float lowerSpecificationLimit;

		/// <summary>
		/// Backing field for the <see cref="UpperNormalLimit" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float upperNormalLimit;

		/// <summary>
		/// Backing field for the <see cref="UpperSpecificationLimit" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float upperSpecificationLimit;

		/// <summary>
		/// Backing field for the <see cref="Latitude" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? latitude;

		/// <summary>
		/// Backing field for the <see cref="Longitude" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? longitude;

		/// <summary>
		/// Backing field for the <see cref="GeoLocation" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string geoLocation;

		/// <summary>
		/// Backing field for the <see cref="TrackingReferenceStep" /> property.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "The base constructor only set the source dictionary reference, it does not call any method in this class.")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? trackingReferenceStep;

		/// <summary>
		/// These fields back Name, Description and CustomerAreaID. Like id, they carry no analysis
		/// suppression but follow the same store-and-notify pattern as the rest.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string description;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int customerAreaID;

		/// <summary>
		/// Specifies the Tag ID.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			get => this.id;
			set
			{
				// This is a plain int comparison. Assigning 0 to a fresh instance, or re-assigning
				// the current ID, returns without calling OnPropertyChanged.
				if (this.id == value)
				{
					return;
				}

				this.id = value;
				this.OnPropertyChanged(nameof(this.ID));
			}
		}

		[DataMember(Order = 2)]
		public string Name
		{
			get => this.name;
			set
			{
				// The ordinal comparison makes "Pump" replacing "pump" a change, while null over
				// null is not.
				if (string.Equals(this.name, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.name = value;
				this.OnPropertyChanged(nameof(this.Name));
			}
		}

		[DataMember(Order = 3)]
		public string Description
		{
			get => this.description;
			set
			{
				if (string.Equals(this.description, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.description = value;
				this.OnPropertyChanged(nameof(this.Description));
			}
		}

		[DataMember(Order = 4)]
		public int CriticalityID
		{
			get => this.criticalityID;
			set
			{
				// CriticalityID and Criticality have separate setters. Setting one neither updates
				// nor checks the other, so keeping them consistent is up to the caller.
				if (this.criticalityID == value)
				{
					return;
				}

				this.criticalityID = value;
				this.OnPropertyChanged(nameof(this.CriticalityID));
			}
		}

		[DataMember(Order = 5)]
		public string Criticality
		{
			get => this.criticality;
			set
			{
				if (string.Equals(this.criticality, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.criticality = value;
				this.OnPropertyChanged(nameof(this.Criticality));
			}
		}

		[DataMember(Order = 6)]
		public double EngLow
		{
			get => this.engLow;

			set
			{
				// The == operator on double treats NaN as unequal to itself. Assigning double.NaN
				// while the field already holds NaN therefore stores it again and calls
				// OnPropertyChanged every time, unlike the Nullable.Equals checks on Latitude and
				// Longitude.
				if (this.engLow == value)
				{
					return;
				}

				this.engLow = value;
				this.OnPropertyChanged(nameof(this.EngLow));
			}
		}

		[DataMember(Order = 7)]
		public double EngHigh
		{
			get => this.engHigh;

			set
			{
				// This is set independently of EngLow, so a value below EngLow is stored exactly
				// as given.
				if (this.engHigh == value)
				{
					return;
				}

				this.engHigh = value;
				this.OnPropertyChanged(nameof(this.EngHigh));
			}
		}

		[DataMember(Order = 8)]
		public bool IsKpiEnabled
		{
			get => this.isKpiEnabled;

			set
			{
				// IsKpiEnabled, IsEventsEnabled and Enabled are independent flags, and all three
				// start false on a new instance. Changing one never touches the others.
				if (this.isKpiEnabled == value)
				{
					return;
				}

				this.isKpiEnabled = value;
				this.OnPropertyChanged(nameof(this.IsKpiEnabled));
			}
		}

		[DataMember(Order = 9)]
		public bool IsEventsEnabled
		{
			get => this.isEventsEnabled;

			set
			{
				if (this.isEventsEnabled == value)
				{
					return;
				}

				this.isEventsEnabled = value;
				this.OnPropertyChanged(nameof(this.IsEventsEnabled));
			}
		}

		[DataMember(Order = 10)]
		public byte TagType
		{
			// TagType reads and writes the byte field tagTypeId. Any value from 0 to 255 is
			// accepted and stored without a range check.
			get => this.tagTypeId;
			set
			{
				if (this.tagTypeId == value)
				{
					return;
				}

				this.tagTypeId = value;
				this.OnPropertyChanged(nameof(this.TagType));
			}
		}

		[DataMember(Order = 11)]
		public string EngUnits
		{
			get => this.engUnits;
			set
			{
				// The ordinal comparison here is case-sensitive too, so changing only the letter
				// case of the units string counts as a change.
				if (string.Equals(this.engUnits, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.engUnits = value;
				this.OnPropertyChanged(nameof(this.EngUnits));
			}
		}

		[DataMember(Order = 12)]
		public TagDataType DataType
		{
			get => this.dataType;
			set
			{
				if (this.dataType == value)
				{
					return;
				}

				this.dataType = value;
				this.OnPropertyChanged(nameof(this.DataType));
			}
		}

		[DataMember(Order = 13)]
		public string Location
		{
			get => this.location;
			set
			{
				// Location is a free string and plays no part in HasLocation, which looks only at
				// Latitude and Longitude.
				if (string.Equals(this.location, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.location = value;
				this.OnPropertyChanged(nameof(this.Location));
			}
		}

		[DataMember(Order = 14)]
		public string ObjectType
		{
			get => this.objectType;
			set
			{
				if (string.Equals(this.objectType, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.objectType = value;
				this.OnPropertyChanged(nameof(this.ObjectType));
			}
		}

		[DataMember(Order = 15)]
		public string InstallationLocal
		{
			get => this.installationLocal;
			set
			{
				if (string.Equals(this.installationLocal, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.installationLocal = value;
				this.OnPropertyChanged(nameof(this.InstallationLocal));
			}
		}

		[DataMember(Order = 16)]
		public bool Enabled
		{
			get => this.enabled;

			set
			{
				if (this.enabled == value)
				{
					return;
				}

				this.enabled = value;
				this.OnPropertyChanged(nameof(this.Enabled));
			}
		}

		[DataMember(Order = 17)]
		public float LowerNormalLimit
		{
			get => this.lowerNormalLimit;
			set
			{
				// The four limits are float while EngLow and EngHigh are double. Assigning a
				// double here needs a cast that keeps only about seven significant digits; for
				// example, 0.1 becomes 0.100000001. The == check has the same NaN behaviour as
				// EngLow.
				if (this.lowerNormalLimit == value)
				{
					return;
				}

				this.lowerNormalLimit = value;
				this.OnPropertyChanged(nameof(this.LowerNormalLimit));
			}
		}

		[DataMember(Order = 18)]
		public float LowerSpecificationLimit
		{
			get => this.lowerSpecificationLimit;
			set
			{
				if (this.lowerSpecificationLimit == value)
				{
					return;
				}

				this.lowerSpecificationLimit = value;
				this.OnPropertyChanged(nameof(this.LowerSpecificationLimit));
			}
		}

		[DataMember(Order = 19)]
		public float UpperNormalLimit
		{
			get => this.upperNormalLimit;
			set
			{
				// The upper limits are stored without comparison to the lower limits, so an upper
				// limit below its lower limit is kept as given.
				if (this.upperNormalLimit == value)
				{
					return;
				}

				this.upperNormalLimit = value;
				this.OnPropertyChanged(nameof(this.UpperNormalLimit));
			}
		}

		[DataMember(Order = 20)]
		public float UpperSpecificationLimit
		{
			get => this.upperSpecificationLimit;
			set
			{
				if (this.upperSpecificationLimit == value)
				{
					return;
				}

				this.upperSpecificationLimit = value;
				this.OnPropertyChanged(nameof(this.UpperSpecificationLimit));
			}
		}

		/// <summary>
		/// Specify the tags coordinates.
		/// </summary>
		[DataMember(Order = 21)]
		public double? Latitude
		{
			get => this.latitude;
			set
			{
				// Nullable.Equals returns early for null over null and, through double.Equals, for
				// NaN over NaN. Null over 0.0 is still a change.
				if (Nullable.Equals(this.Latitude, value))
				{
					return;
				}

				this.latitude = value;
				// HasLocation has no setter, so this setter reports it next to Latitude, after the
				// field is stored. The call happens on every coordinate change, even when
				// HasLocation keeps its value, as when Latitude moves from 47.1 to 47.2 while
				// Longitude is set.
				this.OnPropertyChanged(nameof(this.HasLocation));
				this.OnPropertyChanged(nameof(this.Latitude));
			}
		}

		[DataMember(Order = 22)]
		public double? Longitude
		{
			get => this.longitude;
			set
			{
				if (Nullable.Equals(this.Longitude, value))
				{
					return;
				}

				this.longitude = value;
				// For example, with Latitude 47.1 and Longitude null, HasLocation is false.
				// Setting Longitude to 8.5 stores it first, so HasLocation already reads true when
				// OnPropertyChanged is called for it.
				this.OnPropertyChanged(nameof(this.HasLocation));
				this.OnPropertyChanged(nameof(this.Longitude));
			}
		}

		[DataMember(Order = 23)]
		public string GeoLocation
		{
			get => this.geoLocation;
			set
			{
				// GeoLocation is a string kept apart from the coordinates. Setting it does not
				// touch Latitude, Longitude or HasLocation.
				if (string.Equals(this.geoLocation, value, System.StringComparison.Ordinal))
				{
					return;
				}

				this.geoLocation = value;
				this.OnPropertyChanged(nameof(this.GeoLocation));
			}
		}

		[DataMember(Order = 24)]
		public int? TrackingReferenceStep
		{
			get => this.trackingReferenceStep;
			set
			{
				// This is the lifted == on int?: null over null returns early, but null over 0, or
				// 0 over null, stores the value and calls OnPropertyChanged.
				if (this.TrackingReferenceStep == value)
				{
					return;
				}

				this.trackingReferenceStep = value;
				this.OnPropertyChanged(nameof(this.TrackingReferenceStep));
			}
		}

		[DataMember(Order = 25)]
		public int CustomerAreaID
		{
			get => customerAreaID;
			set
			{
				// This reads the field without this., but the check is the same plain int
				// comparison as ID. Re-assigning the current value returns without calling
				// OnPropertyChanged.
				if (customerAreaID == value)
				{
					return;
				}

				this.customerAreaID = value;
				this.OnPropertyChanged(nameof(this.CustomerAreaID));
			}
		}

		/// <summary>
		/// Gets a flag that specifies if the tags has a location.
		/// </summary>
		[IgnoreDataMember]
		public bool HasLocation => this.Longitude.HasValue && this.Latitude.HasValue;
	}
}

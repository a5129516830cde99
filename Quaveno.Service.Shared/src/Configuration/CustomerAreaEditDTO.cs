/*
 * Holds the editable fields of a customer area as a model that can be serialized, validated and
 * watched for changes. Every property works the same way: the getter returns a private backing
 * field, and the setter returns early when the new value equals the stored one, otherwise it
 * stores the value and calls the inherited OnPropertyChanged with the property's name. DataMember
 * orders 1 to 24 fix the order of serialized members. DataAnnotations attributes decide which
 * values pass validation, with labels and messages taken from resource keys on OSR.Strings.
 * Reference fields picked by ID must be at least 1, so a default of 0 counts as missing.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using OSR = GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Under DataContract only members marked DataMember are serialized, so the 24 properties
	/// travel and the private backing fields do not.
	/// </summary>
	[DataContract]
	public class CustomerAreaEditDTO : DataValidatingModel,IItem,IEntity<int>,IName
	{

		/// <summary>
		/// Carries no validation attributes, so any int, including 0 and negatives, passes
		/// validation.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			get { return id; }
			set
			{

				// Skipping equal assignments keeps OnPropertyChanged from firing when nothing
				// changed, so setting ID to 7 twice notifies only once.
				if (id == value)
					return;

				id = value;
				// The name is a string literal, so renaming the property without editing this
				// string keeps notifications under the old name.
				OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// With AllowEmptyStrings false, Required rejects null, "" and whitespace-only text such as
		/// "  ", and MaxLength rejects a 51-character name while 50 characters pass.
		/// </summary>
		[DataMember(Order = 2)]
		[Required(AllowEmptyStrings = false)]
		[Display(Name = "CustomerArea", ResourceType = typeof(OSR.Strings))]
		[MaxLength(50)]
		public string Name
		{
			get { return name; }
			set
			{

				// Ordinal comparison is case-sensitive, so changing "Area" to "area" counts as a
				// change and notifies.
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;

				name = value;
				OnPropertyChanged("Name");
			}
		}

		[DataMember(Order = 3)]
		public int AreaNumber
		{
			get { return areaNumber; }
			set
			{

				if (areaNumber == value)
					return;

				areaNumber = value;
				OnPropertyChanged("AreaNumber");
			}
		}

		/// <summary>
		/// Required rejects null and Range rejects values below 1, so 0.5 fails and 1.0 passes;
		/// Range lets null through, which leaves the null case to Required.
		/// </summary>
		[DataMember(Order = 4)]
		[Required]
		[Display(Name = "Production", ResourceType = typeof(OSR.Strings))]
		[Range(1, double.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public double? Production
		{
			get { return production; }
			set
			{

				// Nullable.Equals treats null and null as equal, so nothing is raised, while null
				// to 0 counts as a change; it reads through the Production getter, which returns
				// the same field.
				if (Nullable.Equals(Production, value))
					return;

				production = value;
				OnPropertyChanged("Production");
			}
		}

		/// <summary>
		/// Free text with no validation attributes; compared ordinally like Name.
		/// </summary>
		[DataMember(Order = 5)]
		public string ProductionEu
		{
			get { return productionEu; }
			set
			{

				if (string.Equals(productionEu, value, StringComparison.Ordinal))
					return;

				productionEu = value;
				OnPropertyChanged("ProductionEu");
			}
		}

		/// <summary>
		/// Required never fails on a non-nullable int, so Range does the checking: the default 0
		/// fails and reports the XFieldIsRequired message, which makes an unselected process appear
		/// as a missing field.
		/// </summary>
		[DataMember(Order = 6)]
		[Required]
		[Display(Name = "CustomerProcess", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int CustomerProcessID
		{
			get { return customerProcessId; }
			set
			{

				if (customerProcessId == value)
					return;

				customerProcessId = value;
				OnPropertyChanged("CustomerProcessID");
			}
		}

		/// <summary>
		/// Same rule as CustomerProcessID: 0 fails, and any value from 1 up passes.
		/// </summary>
		[DataMember(Order = 7)]
		[Required]
		[Display(Name = "MillLine", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int MillLineID
		{
			get { return millLineId; }
			set
			{

				if (millLineId == value)
					return;

				millLineId = value;
				OnPropertyChanged("MillLineID");
			}
		}

		/// <summary>
		/// No format or length attribute, so any string, including null, is accepted.
		/// </summary>
		[DataMember(Order = 8)]
		public string ControlRoomPhoneNumber
		{
			get { return controlRoomPhoneNumber; }
			set
			{

				if (string.Equals(controlRoomPhoneNumber, value, StringComparison.Ordinal))
					return;

				controlRoomPhoneNumber = value;
				OnPropertyChanged("ControlRoomPhoneNumber");
			}
		}

		/// <summary>
		/// Unlike the int IDs, an unset shift is null, which Required rejects with its own message,
		/// while Range still rejects 0 and negatives.
		/// </summary>
		[DataMember(Order = 9)]
		[Required]
		[Display(Name = "Shift", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int? ShiftID
		{
			get { return shiftId; }
			set
			{

				// The lifted == treats null == null as equal, while null compared with 0 is
				// unequal, so that assignment notifies.
				if (ShiftID == value)
					return;

				shiftId = value;
				OnPropertyChanged("ShiftID");
			}
		}

		/// <summary>
		/// Not validated; any string, including null or empty, is accepted.
		/// </summary>
		[DataMember(Order = 10)]
		public string CostCenter
		{
			get { return costCenter; }
			set
			{

				if (string.Equals(costCenter, value, StringComparison.Ordinal))
					return;

				costCenter = value;
				OnPropertyChanged("CostCenter");
			}
		}

		/// <summary>
		/// This property and the five ID properties after it follow the CustomerProcessID rule,
		/// where 0 fails and any positive value passes.
		/// </summary>
		[DataMember(Order = 11)]
		[Required]
		[Display(Name = "Manager", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int ManagerID
		{
			get { return managerId; }
			set
			{

				if (managerId == value)
					return;

				managerId = value;
				OnPropertyChanged("ManagerID");
			}
		}

		[DataMember(Order = 12)]
		[Required]
		[Display(Name = "ProcessEngineer", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int ProcessEngineerID
		{
			get { return processEngineerId; }
			set
			{

				if (processEngineerId == value)
					return;

				processEngineerId = value;
				OnPropertyChanged("ProcessEngineerID");
			}
		}

		[DataMember(Order = 13)]
		[Required]
		[Display(Name = "MaintenanceResponsible", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int MaintenanceResponsibleID
		{
			get { return maintenanceResponsibleId; }
			set
			{

				if (maintenanceResponsibleId == value)
					return;

				maintenanceResponsibleId = value;
				OnPropertyChanged("MaintenanceResponsibleID");
			}
		}

		/// <summary>
		/// Each of the three follow-up users is validated on its own; no attribute here compares
		/// them with each other.
		/// </summary>
		[DataMember(Order = 14)]
		[Required]
		[Display(Name = "FollowUpUser1", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int FollowUpUser1ID
		{
			get { return followUpUser1Id; }
			set
			{

				if (followUpUser1Id == value)
					return;

				followUpUser1Id = value;
				OnPropertyChanged("FollowUpUser1ID");
			}
		}

		[DataMember(Order = 15)]
		[Required]
		[Display(Name = "FollowUpUser2", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int FollowUpUser2ID
		{
			get { return followUpUser2Id; }
			set
			{

				if (followUpUser2Id == value)
					return;

				followUpUser2Id = value;
				OnPropertyChanged("FollowUpUser2ID");
			}
		}

		[DataMember(Order = 16)]
		[Required]
		[Display(Name = "FollowUpUser3", ResourceType = typeof(OSR.Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceType = typeof(OSR.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
		public int FollowUpUser3ID
		{
			get { return followUpUser3Id; }
			set
			{

				if (followUpUser3Id == value)
					return;

				followUpUser3Id = value;
				OnPropertyChanged("FollowUpUser3ID");
			}
		}

		/// <summary>
		/// Has no Range attribute, so any double, negatives included, passes validation.
		/// </summary>
		[DataMember(Order = 17)]
		[Display(Name = "ProductionPriorityLevel", ResourceType = typeof(OSR.Strings))]
		public double ProductionPriorityLevel
		{
			get { return productionPriorityLevel; }
			set
			{

				// NaN never equals itself, so assigning NaN always gets past this check and raises
				// a notification each time.
				if (productionPriorityLevel == value)
					return;

				productionPriorityLevel = value;
				OnPropertyChanged("ProductionPriorityLevel");
			}
		}

		[DataMember(Order = 18)]
		[Display(Name = "CostPriorityLevel", ResourceType = typeof(OSR.Strings))]
		public double CostPriorityLevel
		{
			get { return costPriorityLevel; }
			set
			{

				if (costPriorityLevel == value)
					return;

				costPriorityLevel = value;
				OnPropertyChanged("CostPriorityLevel");
			}
		}

		[DataMember(Order = 19)]
		[Display(Name = "QualityPriorityLevel", ResourceType = typeof(OSR.Strings))]
		public double QualityPriorityLevel
		{
			get { return qualityPriorityLevel; }
			set
			{

				if (qualityPriorityLevel == value)
					return;

				qualityPriorityLevel = value;
				OnPropertyChanged("QualityPriorityLevel");
			}
		}

		[DataMember(Order = 20)]
		[Display(Name = "EnvironmentalPriorityLevel", ResourceType = typeof(OSR.Strings))]
		public double EnvironmentalPriorityLevel
		{
			get { return environmentalPriorityLevel; }
			set
			{

				if (environmentalPriorityLevel == value)
					return;

				environmentalPriorityLevel = value;
				OnPropertyChanged("EnvironmentalPriorityLevel");
			}
		}

		[DataMember(Order = 21)]
		[Display(Name = "SafetyPriorityLevel", ResourceType = typeof(OSR.Strings))]
		public double SafetyPriorityLevel
		{
			get { return safetyPriorityLevel; }
			set
			{

				if (safetyPriorityLevel == value)
					return;

				safetyPriorityLevel = value;
				OnPropertyChanged("SafetyPriorityLevel");
			}
		}

		/// <summary>
		/// EditedBy and EditedByName share the "EditedBy" display key, so both show the same label.
		/// </summary>
		[DataMember(Order = 22)]
		[Display(Name = "EditedBy", ResourceType = typeof(OSR.Strings))]
		public int EditedBy
		{
			get { return editedBy; }
			set
			{

				if (editedBy == value)
					return;

				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		[DataMember(Order = 23)]
		[Display(Name = "EditedBy", ResourceType = typeof(OSR.Strings))]
		public string EditedByName
		{
			get { return editedByName; }
			set
			{

				if (string.Equals(editedByName, value, StringComparison.Ordinal))
					return;

				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Non-nullable, so an unset timestamp holds DateTime.MinValue rather than null.
		/// </summary>
		[DataMember(Order = 24)]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(OSR.Strings))]
		public DateTime EditedTimestamp
		{
			get { return editedTimestamp; }
			set
			{

				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind is treated as unchanged and not stored.
				if (DateTime.Equals(editedTimestamp, value))
					return;

				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}





		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger windows, which then show
		/// only the properties.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string name;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int areaNumber;
		/// <summary>
		/// Nullable&lt;double&gt; is the same type as the double? exposed by Production, so null is
		/// stored as is.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<double> production;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string productionEu;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int customerProcessId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int millLineId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string controlRoomPhoneNumber;
		/// <summary>
		/// Holds the nullable shift ID; its null state is what Required checks through ShiftID.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<int> shiftId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string costCenter;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int managerId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int processEngineerId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int maintenanceResponsibleId;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int followUpUser1Id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int followUpUser2Id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int followUpUser3Id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double productionPriorityLevel;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double costPriorityLevel;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double qualityPriorityLevel;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double environmentalPriorityLevel;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double safetyPriorityLevel;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int editedBy;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string editedByName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;
	}
}

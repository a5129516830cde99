/*
 * Holds one work order record with a risk score: its installation, object type, location,
 * operational area, criticality, catalog, category, type, statuses, revision, priority, effort and
 * timestamps. Each public property wraps a private field. Its setter compares the incoming value
 * with the stored one and returns at once on a match. Only a real change stores the value and
 * calls the inherited OnPropertyChanged with the property's name. No setter reads or changes
 * another property, so they can be set in any order.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
  /// <summary>
  /// Serialization is opt-in: only members tagged DataMember are written. With no Order given, the
  /// data-contract serializer places them alphabetically by name after any base-class members, so
  /// renaming a property moves its position as well as its element name.
  /// </summary>
  [DataContract]
  public class WorkOrderAtRisk : DataValidatingModel {
    #region properties
    /// <summary>
    /// Hiding each backing field from the debugger leaves only the property visible, so a value is
    /// not listed twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int iD;
    /// <summary>
    /// The attribute sits on the property, not the field, so deserialization assigns through the
    /// setter and runs the change check. An incoming ID of 0 matches the uninitialized 0 and raises
    /// nothing.
    /// </summary>
    [DataMember]
    public int ID {
      get => iD;
      set {
          // Assigning 5 when ID already holds 5 returns here, so listeners see only real
          // transitions such as 5 to 6.
          if (iD == value) return;
          iD = value;
          OnPropertyChanged("ID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;
    [DataMember]
    public string Name {
      get => name;
      set {
          // Ordinal comparison is exact and case-sensitive: "Pump" to "pump" counts as a change
          // and notifies, while null over null is equal and returns.
          if (string.Equals(name, value, StringComparison.Ordinal)) return;
          name = value;
          // This literal must match the property name exactly, and nothing links the two at
          // compile time, so renaming the property means editing this string too.
          OnPropertyChanged("Name");
      }
    }

    /// <summary>
    /// Location-like data comes as an optional numeric ID plus code and description strings held in
    /// separate fields. No setter keeps them in step, so a caller changing the ID must set the code
    /// and description itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? installationLocalID;
    [DataMember]
    public int? InstallationLocalID {
      get => installationLocalID;
      set {
          // Nullable.Equals treats two nulls as equal and null against a value as different, so
          // clearing an already-null ID returns while setting 3 over null notifies.
          if (Nullable.Equals(InstallationLocalID, value)) return;
          installationLocalID = value;
          OnPropertyChanged("InstallationLocalID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string installationLocal;
    [DataMember]
    public string InstallationLocal {
      get => installationLocal;
      set {
          if (string.Equals(installationLocal, value, StringComparison.Ordinal)) return;
          installationLocal = value;
          OnPropertyChanged("InstallationLocal");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string installationLocalDescription;
    [DataMember]
    public string InstallationLocalDescription {
      get => installationLocalDescription;
      set {
          if (string.Equals(installationLocalDescription, value, StringComparison.Ordinal)) return;
          installationLocalDescription = value;
          OnPropertyChanged("InstallationLocalDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? objectTypeID;
    [DataMember]
    public int? ObjectTypeID {
      get => objectTypeID;
      set {
          if (Nullable.Equals(ObjectTypeID, value)) return;
          objectTypeID = value;
          OnPropertyChanged("ObjectTypeID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string objectType;
    [DataMember]
    public string ObjectType {
      get => objectType;
      set {
          if (string.Equals(objectType, value, StringComparison.Ordinal)) return;
          objectType = value;
          OnPropertyChanged("ObjectType");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string objectTypeDescription;
    [DataMember]
    public string ObjectTypeDescription {
      get => objectTypeDescription;
      set {
          if (string.Equals(objectTypeDescription, value, StringComparison.Ordinal)) return;
          objectTypeDescription = value;
          OnPropertyChanged("ObjectTypeDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? locationID;
    [DataMember]
    public int? LocationID {
      get => locationID;
      set {
          if (Nullable.Equals(LocationID, value)) return;
          locationID = value;
          OnPropertyChanged("LocationID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string location;
    [DataMember]
    public string Location {
      get => location;
      set {
          if (string.Equals(location, value, StringComparison.Ordinal)) return;
          location = value;
          OnPropertyChanged("Location");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string locationDescription;
    [DataMember]
    public string LocationDescription {
      get => locationDescription;
      set {
          if (string.Equals(locationDescription, value, StringComparison.Ordinal)) return;
          locationDescription = value;
          OnPropertyChanged("LocationDescription");
      }
    }

    /// <summary>
    /// Operational area, criticality, catalog and category carry only strings here, with no numeric
    /// ID.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string operationalArea;
    [DataMember]
    public string OperationalArea {
      get => operationalArea;
      set {
          if (string.Equals(operationalArea, value, StringComparison.Ordinal)) return;
          operationalArea = value;
          OnPropertyChanged("OperationalArea");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string operationalAreaDescription;
    [DataMember]
    public string OperationalAreaDescription {
      get => operationalAreaDescription;
      set {
          if (string.Equals(operationalAreaDescription, value, StringComparison.Ordinal)) return;
          operationalAreaDescription = value;
          OnPropertyChanged("OperationalAreaDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string criticality;
    [DataMember]
    public string Criticality {
      get => criticality;
      set {
          if (string.Equals(criticality, value, StringComparison.Ordinal)) return;
          criticality = value;
          OnPropertyChanged("Criticality");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string catalog;
    [DataMember]
    public string Catalog {
      get => catalog;
      set {
          if (string.Equals(catalog, value, StringComparison.Ordinal)) return;
          catalog = value;
          OnPropertyChanged("Catalog");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string catalogDescription;
    [DataMember]
    public string CatalogDescription {
      get => catalogDescription;
      set {
          if (string.Equals(catalogDescription, value, StringComparison.Ordinal)) return;
          catalogDescription = value;
          OnPropertyChanged("CatalogDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string category;
    [DataMember]
    public string Category {
      get => category;
      set {
          if (string.Equals(category, value, StringComparison.Ordinal)) return;
          category = value;
          OnPropertyChanged("Category");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string categoryDescription;
    [DataMember]
    public string CategoryDescription {
      get => categoryDescription;
      set {
          if (string.Equals(categoryDescription, value, StringComparison.Ordinal)) return;
          categoryDescription = value;
          OnPropertyChanged("CategoryDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string description;
    [DataMember]
    public string Description {
      get => description;
      set {
          if (string.Equals(description, value, StringComparison.Ordinal)) return;
          description = value;
          OnPropertyChanged("Description");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workOrderType;
    [DataMember]
    public string WorkOrderType {
      get => workOrderType;
      set {
          if (string.Equals(workOrderType, value, StringComparison.Ordinal)) return;
          workOrderType = value;
          OnPropertyChanged("WorkOrderType");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workOrderStatus;
    [DataMember]
    public string WorkOrderStatus {
      get => workOrderStatus;
      set {
          if (string.Equals(workOrderStatus, value, StringComparison.Ordinal)) return;
          workOrderStatus = value;
          OnPropertyChanged("WorkOrderStatus");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workOrderUserStatus;
    [DataMember]
    public string WorkOrderUserStatus {
      get => workOrderUserStatus;
      set {
          if (string.Equals(workOrderUserStatus, value, StringComparison.Ordinal)) return;
          workOrderUserStatus = value;
          OnPropertyChanged("WorkOrderUserStatus");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string worOrderRevision;
    /// <summary>
    /// The property keeps the spelling WorOrderRevision. With no Name on the DataMember, that exact
    /// spelling is also the serialized element name.
    /// </summary>
    [DataMember]
    public string WorOrderRevision {
      get => worOrderRevision;
      set {
          if (string.Equals(worOrderRevision, value, StringComparison.Ordinal)) return;
          worOrderRevision = value;
          OnPropertyChanged("WorOrderRevision");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float risk;
    [DataMember]
    public float Risk {
      get => risk;
      set {
          // Risk is compared with ==, so 0.5f over 0.5f returns. NaN never equals itself, though,
          // so assigning NaN over NaN passes the check and notifies again.
          if (risk == value) return;
          risk = value;
          OnPropertyChanged("Risk");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string priority;
    /// <summary>
    /// Priority is a string with its own description, while the filter type in this namespace holds
    /// priorities as floats; this class does no mapping between them.
    /// </summary>
    [DataMember]
    public string Priority {
      get => priority;
      set {
          if (string.Equals(priority, value, StringComparison.Ordinal)) return;
          priority = value;
          OnPropertyChanged("Priority");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string priorityDescription;
    [DataMember]
    public string PriorityDescription {
      get => priorityDescription;
      set {
          if (string.Equals(priorityDescription, value, StringComparison.Ordinal)) return;
          priorityDescription = value;
          OnPropertyChanged("PriorityDescription");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float daysToExecute;
    [DataMember]
    public float DaysToExecute {
      get => daysToExecute;
      set {
          // Days are fractional, so 1.5 is valid. No setter here enforces a range, so zero or
          // negative values are stored as given.
          if (daysToExecute == value) return;
          daysToExecute = value;
          OnPropertyChanged("DaysToExecute");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int numberOfExecutants;
    [DataMember]
    public int NumberOfExecutants {
      get => numberOfExecutants;
      set {
          // Executants is a whole count while hours is a float; neither setter rejects zero or
          // negatives.
          if (numberOfExecutants == value) return;
          numberOfExecutants = value;
          OnPropertyChanged("NumberOfExecutants");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float numberOfHours;
    [DataMember]
    public float NumberOfHours {
      get => numberOfHours;
      set {
          if (numberOfHours == value) return;
          numberOfHours = value;
          OnPropertyChanged("NumberOfHours");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? startTimestamp;
    [DataMember]
    public DateTime? StartTimestamp {
      get => startTimestamp;
      set {
          // DateTime equality compares ticks only, so a value with the same ticks but a different
          // Kind counts as equal and does not notify.
          if (Nullable.Equals(StartTimestamp, value)) return;
          startTimestamp = value;
          OnPropertyChanged("StartTimestamp");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? endTimestamp;
    [DataMember]
    public DateTime? EndTimestamp {
      get => endTimestamp;
      set {
          // No check ties EndTimestamp to StartTimestamp, so an end before the start, or with no
          // start, is accepted.
          if (Nullable.Equals(EndTimestamp, value)) return;
          endTimestamp = value;
          OnPropertyChanged("EndTimestamp");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte? status;
    [DataMember]
    public byte? Status {
      get => status;
      set {
          // Status holds null or 0 to 255. Assigning 0 over null notifies, because null and 0
          // differ under Nullable.Equals.
          if (Nullable.Equals(Status, value)) return;
          status = value;
          OnPropertyChanged("Status");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? scheduleTimestamp;
    [DataMember]
    public DateTime? ScheduleTimestamp {
      get => scheduleTimestamp;
      set {
          if (Nullable.Equals(ScheduleTimestamp, value)) return;
          scheduleTimestamp = value;
          OnPropertyChanged("ScheduleTimestamp");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime createdTimestamp;
    /// <summary>
    /// CreatedTimestamp is the only non-nullable timestamp, so an instance that never had it set,
    /// or that was deserialized without it, holds DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime CreatedTimestamp {
      get => createdTimestamp;
      set {
          if (DateTime.Equals(createdTimestamp, value)) return;
          createdTimestamp = value;
          OnPropertyChanged("CreatedTimestamp");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? updatedTimestamp;
    [DataMember]
    public DateTime? UpdatedTimestamp {
      get => updatedTimestamp;
      set {
          if (Nullable.Equals(UpdatedTimestamp, value)) return;
          updatedTimestamp = value;
          OnPropertyChanged("UpdatedTimestamp");
      }
    }
    #endregion properties
  }
}

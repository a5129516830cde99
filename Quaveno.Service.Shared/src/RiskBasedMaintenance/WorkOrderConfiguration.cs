/*
 * Holds the configured effort for one work order: its code and description, the work center and
 * revision it belongs to (each an optional ID plus a code string), planned hours and number of
 * executants. Each setter stores a new value and calls OnPropertyChanged only when it differs,
 * using ordinal, nullable or numeric equality.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
  /// <summary>
  /// Besides the base model it implements IEntity and its int form. The only key-like member here
  /// is the integer ID, which stays 0 on a new or deserialized instance until assigned.
  /// </summary>
  [DataContract]
  public class WorkOrderConfiguration : DataValidatingModel, IEntity, IEntity<int> {
    #region properties
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int iD;
    [DataMember]
    public int ID {
      get => iD;
      set {
          if (iD == value) return;
          iD = value;
          OnPropertyChanged("ID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workOrder;
    [DataMember]
    public string WorkOrder {
      get => workOrder;
      set {
          if (string.Equals(workOrder, value, StringComparison.Ordinal)) return;
          workOrder = value;
          OnPropertyChanged("WorkOrder");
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
    private int? workCenterID;
    [DataMember]
    public int? WorkCenterID {
      get => workCenterID;
      set {
          // Null over null returns early here, while 0 over null counts as a change and notifies.
          if (Nullable.Equals(WorkCenterID, value)) return;
          workCenterID = value;
          OnPropertyChanged("WorkCenterID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workCenter;
    [DataMember]
    public string WorkCenter {
      get => workCenter;
      set {
          if (string.Equals(workCenter, value, StringComparison.Ordinal)) return;
          workCenter = value;
          OnPropertyChanged("WorkCenter");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? workOrderRevisionID;
    [DataMember]
    public int? WorkOrderRevisionID {
      get => workOrderRevisionID;
      set {
          if (Nullable.Equals(WorkOrderRevisionID, value)) return;
          workOrderRevisionID = value;
          OnPropertyChanged("WorkOrderRevisionID");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string workOrderRevision;
    [DataMember]
    public string WorkOrderRevision {
      get => workOrderRevision;
      set {
          if (string.Equals(workOrderRevision, value, StringComparison.Ordinal)) return;
          workOrderRevision = value;
          OnPropertyChanged("WorkOrderRevision");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float numberOfHours;
    [DataMember]
    public float NumberOfHours {
      get => numberOfHours;
      set {
          // Hours are a float and executants a whole number. Neither setter rejects zero or
          // negatives, so 2.5 hours with 0 executants is stored as given.
          if (numberOfHours == value) return;
          numberOfHours = value;
          OnPropertyChanged("NumberOfHours");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int numberOfExecutants;
    [DataMember]
    public int NumberOfExecutants {
      get => numberOfExecutants;
      set {
          if (numberOfExecutants == value) return;
          numberOfExecutants = value;
          OnPropertyChanged("NumberOfExecutants");
      }
    }
    #endregion properties
  }
}

using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.ProcessEquipment {
  /// <summary>
  /// Only the [DataMember] properties are serialized. Each setter returns early when the value is
  /// unchanged, so assigning the same value again raises no OnPropertyChanged notification.
  /// </summary>
  [DataContract]
  public class EquipmentConfigItem : ItemInfo {
    /// <summary>
    /// Hidden from the debugger so that only the public properties appear when inspecting an
    /// instance.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string equipmentIdentification;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool hasAugmentedRealityModel;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int editedBy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string editedByName;

    /// <summary>
    /// Equipment identification.
    /// </summary>
    [DataMember]
    public string EquipmentIdentification {
      get => equipmentIdentification;
      set {
        // Ordinal comparison treats a case-only difference as a change. Two nulls compare equal,
        // so clearing an already null value raises nothing.
        if (string.Equals(equipmentIdentification, value, StringComparison.Ordinal)) {
          return;
        }
        equipmentIdentification = value;
        OnPropertyChanged(nameof(EquipmentIdentification));
      }
    }

    /// <summary>
    /// Flag indicating whether the equipment has an augmented reality model.
    /// </summary>
    [DataMember]
    public bool HasAugmentedRealityModel {
      get => hasAugmentedRealityModel;
      set {
        if (hasAugmentedRealityModel == value) {
          return;
        }
        hasAugmentedRealityModel = value;
        OnPropertyChanged(nameof(HasAugmentedRealityModel));
      }
    }

    /// <summary>
    /// User ID for the user that last edited this equipment item.
    /// </summary>
    [DataMember]
    public int EditedBy {
      get => editedBy;
      set {
        if (editedBy == value) {
          return;
        }
        editedBy = value;
        OnPropertyChanged(nameof(EditedBy));
      }
    }

    /// <summary>
    /// User name for the user that last edited this equipment item.
    /// </summary>
    [DataMember]
    public string EditedByName {
      get => editedByName;
      set {
        if (string.Equals(editedByName, value, StringComparison.Ordinal)) {
          return;
        }
        editedByName = value;
        OnPropertyChanged(nameof(EditedByName));
      }
    }
  }
}

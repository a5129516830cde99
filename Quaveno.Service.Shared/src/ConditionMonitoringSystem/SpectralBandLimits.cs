/*
 * Holds the enable flag and two thresholds for one spectral band, plus who last edited them and
 * when, as a serializable data contract. Every setter works the same way: it returns early when
 * the new value equals the stored one, and otherwise stores it and calls OnPropertyChanged with
 * the property name. Listeners on the base model therefore hear only of real changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using GalraTec;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
  [DataContract]
  public class SpectralBandLimits : DataValidatingModel
  {
    private int id;
    private int spectralBandID;
    private bool enable;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;
    private int highLimit;
    private int highHighLimit;
    /// <summary>
    /// ID, SpectralBandID and Enable are marked IsRequired, so a data contract deserializer rejects
    /// input that lacks any of them.
    /// </summary>
    [DataMember(IsRequired = true, Order = 1)]
    public int ID
    {
      get => id;
      set
      {
        if (id == value)
          return;
        id = value;
        OnPropertyChanged(nameof (ID));
      }
    }

    [DataMember(IsRequired = true, Order = 2)]
    public int SpectralBandID
    {
      get => spectralBandID;
      set
      {
        if (spectralBandID == value)
          return;
        spectralBandID = value;
        OnPropertyChanged(nameof (SpectralBandID));
      }
    }

    [DataMember(IsRequired = true, Order = 3)]
    [Display(Name = "Enable", ResourceType = typeof (Strings))]
    public bool Enable
    {
      get => enable;
      set
      {
        if (enable == value)
          return;
        enable = value;
        OnPropertyChanged(nameof (Enable));
      }
    }

    [DataMember(Order = 4)]
    public int EditedBy
    {
      get => editedBy;
      set
      {
        if (editedBy == value)
          return;
        editedBy = value;
        OnPropertyChanged(nameof (EditedBy));
      }
    }

    /// <summary>
    /// Four members share Order 5, and the data contract serializer writes members of equal order
    /// alphabetically. The wire order is therefore EditedByName, EditedTimestamp, HighHighLimit,
    /// HighLimit.
    /// </summary>
    [DataMember(Order = 5)]
    [Display(Name = "EditedBy", ResourceType = typeof (Strings))]
    public string EditedByName
    {
      get => editedByName;
      set
      {
        // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" raises a notification,
        // while null to null does not.
        if (string.Equals(editedByName, value, StringComparison.Ordinal))
          return;
        editedByName = value;
        OnPropertyChanged(nameof (EditedByName));
      }
    }

    [DataMember(Order = 5)]
    [Display(Name = "EditedTimestamp", ResourceType = typeof (Strings))]
    public DateTime EditedTimestamp
    {
      get => editedTimestamp;
      set
      {
        // DateTime equality compares ticks only, so assigning the same instant with a different
        // Kind counts as unchanged and raises nothing.
        if (DateTime.Equals(editedTimestamp, value))
          return;
        editedTimestamp = value;
        OnPropertyChanged(nameof (EditedTimestamp));
      }
    }

    [DataMember(Order = 5)]
    [Display(Name = "HighLimit", ResourceType = typeof (Strings))]
    public int HighLimit
    {
      get => highLimit;
      set
      {
        if (highLimit == value)
          return;
        highLimit = value;
        OnPropertyChanged(nameof (HighLimit));
      }
    }

    [DataMember(Order = 5)]
    [Display(Name = "HighHighLimit", ResourceType = typeof (Strings))]
    public int HighHighLimit
    {
      get => highHighLimit;
      set
      {
        if (highHighLimit == value)
          return;
        highHighLimit = value;
        OnPropertyChanged(nameof (HighHighLimit));
      }
    }
  }
}

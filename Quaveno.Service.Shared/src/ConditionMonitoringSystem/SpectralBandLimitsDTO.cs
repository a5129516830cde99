/*
 * Transfer shape of spectral band limits that keeps only the key, the band reference, the enable
 * flag and the two thresholds, without the edit-tracking fields of SpectralBandLimits. Its setters
 * use the same compare-then-notify pattern, returning early on an equal value. It is declared as
 * an IEntity keyed by int.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
  internal class SpectralBandLimitsDTO : DataValidatingModel, IEntity, IEntity<int>
  {
    private int id;
    private int spectralBandID;
    private bool enable;
    private int highLimit;
    private int highHighLimit;

    /// <summary>
    /// ID, SpectralBandID and Enable carry IsRequired, as in SpectralBandLimits, while the two
    /// limits are optional.
    /// </summary>
    [DataMember(IsRequired = true, Order = 1)]
    public int ID
    {
      get => this.id;
      set
      {
        if (this.id == value)
          return;
        this.id = value;
        this.OnPropertyChanged(nameof (ID));
      }
    }

    [DataMember(IsRequired = true, Order = 2)]
    public int SpectralBandID
    {
      get => this.spectralBandID;
      set
      {
        if (this.spectralBandID == value)
          return;
        this.spectralBandID = value;
        this.OnPropertyChanged(nameof (SpectralBandID));
      }
    }

    [DataMember(IsRequired = true, Order = 3)]
    [Display(Name = "Enable", ResourceType = typeof (Strings))]
    public bool Enable
    {
      get => this.enable;
      set
      {
        if (this.enable == value)
          return;
        this.enable = value;
        this.OnPropertyChanged(nameof (Enable));
      }
    }

    /// <summary>
    /// Nothing in these setters compares the two limits, so a HighHighLimit below HighLimit, such
    /// as 50 against 80, is stored as given.
    /// </summary>
    [DataMember(Order = 5)]
    [Display(Name = "HighLimit", ResourceType = typeof (Strings))]
    public int HighLimit
    {
      get => this.highLimit;
      set
      {
        if (this.highLimit == value)
          return;
        this.highLimit = value;
        this.OnPropertyChanged(nameof (HighLimit));
      }
    }

    [DataMember(Order = 5)]
    [Display(Name = "HighHighLimit", ResourceType = typeof (Strings))]
    public int HighHighLimit
    {
      get => this.highHighLimit;
      set
      {
        if (this.highHighLimit == value)
          return;
        this.highHighLimit = value;
        this.OnPropertyChanged(nameof (HighHighLimit));
      }
    }
  }
}

/*
 * Named template of spectral bands that carries a list of band detail records along with who last
 * edited it and when. Each setter stores a value and raises OnPropertyChanged only when the value
 * differs from the current one. The class also declares IItem, IEntity<int> and IName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
  [DataContract]
  public class SpectralBandTemplate : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
  {
    private int id;
    private string name;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;
    private IList<BandTemplateDetailDTO> details;

    /// <summary>
    /// Unlike in SpectralBandLimits, ID is not marked IsRequired, so input without it deserializes
    /// and leaves the field at 0.
    /// </summary>
    [DataMember(Order = 1)]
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

    /// <summary>
    /// Required with AllowEmptyStrings false fails for null, empty and whitespace-only names, and
    /// MaxLength caps the name at 50 characters.
    /// </summary>
    [DataMember(Order = 2)]
    [MaxLength(50)]
    [Required(AllowEmptyStrings = false)]
    [Display(Name = "SpectralBandTemplate", ResourceType = typeof (Strings))]
    public string Name
    {
      get => name;
      set
      {
        if (string.Equals(name, value, StringComparison.Ordinal))
          return;
        name = value;
        OnPropertyChanged(nameof (Name));
      }
    }

    [DataMember(Order = 3)]
    [Display(Name = "EditedBy", ResourceType = typeof (Strings))]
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

    [DataMember(Order = 4)]
    [Display(Name = "EditedBy", ResourceType = typeof (Strings))]
    public string EditedByName
    {
      get => editedByName;
      set
      {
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
        if (DateTime.Equals(editedTimestamp, value))
          return;
        editedTimestamp = value;
        OnPropertyChanged(nameof (EditedTimestamp));
      }
    }

    [DataMember(Order = 6)]
    public IList<BandTemplateDetailDTO> Details
    {
      get => details;
      set
      {
        // The static object.Equals check means that assigning the same list instance raises
        // nothing, while a different list with identical contents counts as a change. Adding or
        // removing items inside the current list never raises a Details notification.
        if (Equals(Details, value))
          return;
        details = value;
        OnPropertyChanged(nameof (Details));
      }
    }
  }
}

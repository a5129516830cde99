/*
 * Named spectral band type with edit-tracking fields, serialized as a data contract. Each setter
 * skips unchanged values and otherwise notifies through OnPropertyChanged. It has the same members
 * as SpectralBandTemplate except the detail list.
 */
using System;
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
  public class SpectralBandType : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
  {
    private int id;
    private string name;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;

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
    /// Only MaxLength is declared here, and MaxLength treats null as valid. Unlike a template name,
    /// a null or empty type name therefore passes the annotations, while one of 51 characters does
    /// not.
    /// </summary>
    [DataMember(Order = 2)]
    [MaxLength(50)]
    [Display(Name = "SpectralBandType", ResourceType = typeof (Strings))]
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

    /// <summary>
    /// EditedBy and EditedByName both take their display label from the same "EditedBy" entry in
    /// Strings.
    /// </summary>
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
  }
}

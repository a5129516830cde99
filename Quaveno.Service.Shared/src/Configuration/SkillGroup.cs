using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
  /// <summary>
  /// Skill group belonging to a maintenance specialty by MaintenanceSpecialtyID;
  /// MaintenanceSpecialty holds that specialty's display name.
  /// </summary>
  [DataContract]
  public class SkillGroup : Ralronix.Domain.Common.DataValidatingModel
  {
    #region Backing Fields

    private int id;
    private string name;
    private int maintenanceSpecialtyID;
    private string maintenanceSpecialty;
    private string comment;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;

    #endregion

    #region Interface & Properties

    /// <summary>
    /// Gets or sets the ID of the Skill Group
    /// </summary>
    [DataMember(Order = 1)]
    public int ID
    {
      get { return id; }
      set
      {
        // Setters return early on an unchanged value, so a notification is raised only when the
        // value actually changes.
        if (id == value)
          return;

        id = value;
        OnPropertyChanged("ID");
      }
    }

    /// <summary>
    /// Gets or sets the name of the Skill Group
    /// </summary>
    [DataMember(IsRequired = true, Order = 2)]
    [Display(Name = "SkillGroup", ResourceType = typeof(Strings))]
    [MaxLength(200)]
    public string Name
    {
      get { return name; }
      set
      {
        if (string.Equals(name, value, StringComparison.Ordinal))
          return;

        name = value;
        OnPropertyChanged("Name");
      }
    }

    /// <summary>
    /// Gets or sets the ID of the Maintenance Specialty to which the current Skill Group is associated
    /// </summary>
    [DataMember(IsRequired = true, Order = 3)]
    public int MaintenanceSpecialtyID
    {
      get { return maintenanceSpecialtyID; }
      set
      {
        if (maintenanceSpecialtyID == value)
          return;

        maintenanceSpecialtyID = value;
        OnPropertyChanged("MaintenanceSpecialtyID");
      }
    }

    /// <summary>
    /// Gets or sets the name of the Maintenance Specialty to which the current Skill Group is associated
    /// </summary>
    [DataMember(Order = 4)]
    [Display(Name = "Specialty", ResourceType = typeof(Strings))]
    public string MaintenanceSpecialty
    {
      get { return maintenanceSpecialty; }
      set
      {
        if (string.Equals(maintenanceSpecialty, value, StringComparison.Ordinal))
          return;

        maintenanceSpecialty = value;
        OnPropertyChanged("MaintenanceSpecialty");
      }
    }

    /// <summary>
    /// Gets or sets the comment relative to the current Skill Group
    /// </summary>
    [DataMember(IsRequired = true, Order = 5)]
    [Display(Name = "Comment", ResourceType = typeof(Strings))]
    [MaxLength(200)]
    public string Comment
    {
      get { return comment; }
      set
      {
        if (string.Equals(comment, value, StringComparison.Ordinal))
          return;

        comment = value;
        OnPropertyChanged("Comment");
      }
    }

    /// <summary>
    /// Gets or sets the record modifier's ID of the current Skill Group
    /// </summary>
    [DataMember(Order = 6)]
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

    /// <summary>
    /// Gets or sets the record modifier's name of the current Skill Group
    /// </summary>
    [DataMember(Order = 7)]
    [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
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
    /// Gets or sets the date when the current Skill Group was last edited
    /// </summary>
    [DataMember(Order = 8)]
    [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
    public DateTime EditedTimestamp
    {
      get { return editedTimestamp; }
      set
      {
        // Ticks alone decide equality, so a value re-read with a different DateTime Kind raises no
        // change.
        if (DateTime.Equals(editedTimestamp, value))
          return;

        editedTimestamp = value;
        OnPropertyChanged("EditedTimestamp");
      }
    }

    #endregion
  }
}

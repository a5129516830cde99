using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
  /// <summary>
  /// Rating legend holding a title, a long description and a SkillEquation.
  /// </summary>
  [DataContract]
  public class SkillLegend : Ralronix.Domain.Common.DataValidatingModel
  {
    #region Backing Fields

    private int id;
    private string name;
    private string description;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;

    #endregion

    #region Interface & Properties

    /// <summary>
    /// Gets or sets the ID of the Skill Legend
    /// </summary>
    [DataMember(Order = 1)]
    public int ID
    {
      get { return id; }
      set
      {
        if (id == value)
          return;

        id = value;
        OnPropertyChanged("ID");
      }
    }

    /// <summary>
    /// Gets or sets the name of the Skill Legend
    /// </summary>
    [DataMember(IsRequired = true, Order = 2)]
    [Display(Name = "SkillLegend", ResourceType = typeof(Strings))]
    [MaxLength(100)]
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
    /// Required on the wire and capped at 4000 characters by validation.
    /// </summary>
    [DataMember(IsRequired = true, Order = 3)]
    [Display(Name = "Description", ResourceType = typeof(Strings))]
    [MaxLength(4000)]
    public string Description
    {
      get { return description; }
      set
      {
        if (string.Equals(description, value, StringComparison.Ordinal))
          return;

        description = value;
        OnPropertyChanged("Description");
      }
    }

    /// <summary>
    /// Gets or sets the record modifier's ID of the current Skill Legend
    /// </summary>
    [DataMember(Order = 4)]
    [Display(Name = "SkillLegend", ResourceType = typeof(Strings))]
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
    /// Gets or sets the record modifier's name of the current Skill Legend
    /// </summary>
    [DataMember(Order = 5)]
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
    /// Gets or sets the date when the current Skill Legend was last edited
    /// </summary>
    [DataMember(Order = 6)]
    [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
    public DateTime EditedTimestamp
    {
      get { return editedTimestamp; }
      set
      {
        if (DateTime.Equals(editedTimestamp, value))
          return;

        editedTimestamp = value;
        OnPropertyChanged("EditedTimestamp");
      }
    }

    /// <summary>
    /// SkillEquation is compared with ==; unless that type overloads the operator this is reference
    /// equality, so an equal copy still raises a change.
    /// </summary>
    private SkillEquation equation;
    [DataMember(Order = 7)]
    [Display(Name = "Equation", ResourceType = typeof(Strings))]
    public SkillEquation Equation
    {
      get { return equation; }
      set
      {
        // For a reference type, assigning the same instance again is ignored, and so is assigning
        // null over null.
        if (equation == value)
          return;

        equation = value;
        OnPropertyChanged("Equation");
      }
    }

    #endregion
  }
}

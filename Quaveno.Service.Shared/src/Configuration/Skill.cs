/*
 * Holds one skill record for data contract serialization and change notification: its identity,
 * name, comment, its own and average rating, its group, specialty and legend links, and who edited
 * it last. Each setter drops a value equal to the stored one, and otherwise stores it and raises
 * OnPropertyChanged with the property's name, so listeners hear only real changes. ID and Name are
 * marked required for deserialization, and several members carry an explicit serialization order.
 * ToString joins the specialty, group, name and rating into one line for display.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
  /// <summary>
  /// Skill description
  /// </summary>
  [DataContract]
  public class Skill : Ralronix.Domain.Common.DataValidatingModel, IExtendedRatable
  {
    #region Backing Fields

    private int id;
    private string name;
    private string comment;
    private float? rating;
    private int ratingID;
    private string legendDescription;
    private string legendTitle;
    private float? averageRating;
    private int skillGroupID;
    private string skillGroup;
    private string skillSpecialty;
    private int skillLegendID;
    private int editedBy;
    private string editedByName;
    private DateTime editedTimestamp;

    #endregion

    #region Interface & Properties

    /// <summary>
    /// Gets or sets the ID of the Skill
    /// </summary>
    [DataMember(Order = 1, IsRequired = true)]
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
    /// Gets or sets the name of the Skill
    /// </summary>
    [DataMember(Order = 2, IsRequired = true)]
    [Display(Name = "Skill", ResourceType = typeof(Strings))]
    public string Name
    {
      get { return name; }
      set
      {
        // Ordinal comparison: "Pump" replacing "pump" counts as a change and notifies, while null
        // over null is equal and returns here.
        if (string.Equals(name, value, StringComparison.Ordinal))
          return;

        name = value;
        OnPropertyChanged("Name");
      }
    }

    /// <summary>
    /// Gets or sets the comment relative to the Skill
    /// </summary>
    [DataMember(Order = 3)]
    [Display(Name = "Comment", ResourceType = typeof(Strings))]
    [MaxLength(2000)]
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
    /// Gets or sets the rating of the Skill
    /// </summary>
    [DataMember(Order = 4)]
    public float? Rating
    {
      get { return rating; }
      set
      {
        // Nullable.Equals treats two nulls as equal and null versus 0 as different, so clearing a
        // rating of 0 to null raises an event.
        if (Nullable.Equals(rating, value))
          return;

        rating = value;
        OnPropertyChanged("Rating");
      }
    }

    [DataMember(Order = 5)]
    public int RatingID
    {
      get { return ratingID; }
      set
      {
        if (ratingID == value)
          return;

        ratingID = value;
        OnPropertyChanged("RatingID");
      }
    }

    /// <summary>
    /// No Order is given, so DataContractSerializer writes this member with the other unordered
    /// ones, alphabetically, ahead of the ordered members.
    /// </summary>
    [DataMember]
    public string LegendDescription
    {
      get { return legendDescription; }
      set
      {
        if (string.Equals(legendDescription, value, StringComparison.Ordinal))
          return;

        legendDescription = value;
        OnPropertyChanged("LegendDescription");
      }
    }

    [DataMember]
    public string LegendTitle
    {
      get { return legendTitle; }
      set
      {
        if (string.Equals(legendTitle, value, StringComparison.Ordinal))
          return;

        legendTitle = value;
        OnPropertyChanged("LegendTitle");
      }
    }

    /// <summary>
    /// Gets or sets the average rating of the current Skill
    /// </summary>
    [DataMember(Order = 6)]
    public float? AverageRating
    {
      get { return averageRating; }
      set
      {
        if (Nullable.Equals(averageRating, value))
          return;

        averageRating = value;
        OnPropertyChanged("AverageRating");
      }
    }

    /// <summary>
    /// Group identifier; the SkillGroup name beside it is set separately, and neither setter
    /// updates the other.
    /// </summary>
    [DataMember]
    public int SkillGroupID
    {
      get { return skillGroupID; }
      set
      {
        if (skillGroupID == value)
          return;

        skillGroupID = value;
        OnPropertyChanged("SkillGroupID");
      }
    }

    /// <summary>
    /// Gets or sets the name of the Skill Group
    /// </summary>
    [DataMember]
    [Display(Name = "SkillGroup", ResourceType = typeof(Strings))]
    public string SkillGroup
    {
      get { return skillGroup; }
      set
      {
        if (string.Equals(skillGroup, value, StringComparison.Ordinal))
          return;

        skillGroup = value;
        OnPropertyChanged("SkillGroup");
      }
    }

    /// <summary>
    /// Gets or sets the name of the Skill Specialty
    /// </summary>
    [DataMember]
    [Display(Name = "Specialty", ResourceType = typeof(Strings))]
    public string SkillSpecialty
    {
      get { return skillSpecialty; }
      set
      {
        if (string.Equals(skillSpecialty, value, StringComparison.Ordinal))
          return;

        skillSpecialty = value;
        OnPropertyChanged("SkillSpecialty");
      }
    }

    [DataMember]
    public int SkillLegendID
    {
      get { return skillLegendID; }
      set
      {
        if (skillLegendID == value)
          return;

        skillLegendID = value;
        OnPropertyChanged("SkillLegendID");
      }
    }

    [DataMember]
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

    [DataMember]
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

    [DataMember]
    public DateTime EditedTimestamp
    {
      get { return editedTimestamp; }
      set
      {
        // DateTime.Equals compares ticks only, so a value with the same ticks but a different Kind
        // is treated as equal and raises nothing.
        if (DateTime.Equals(editedTimestamp, value))
          return;

        editedTimestamp = value;
        OnPropertyChanged("EditedTimestamp");
      }
    }

    public override string ToString()
    {
      // With specialty "Electrical", group "Motors", name "Wiring" and Rating 3, this gives the
      // Strings.Skill text followed by " » Electrical » Motors » Wiring ≥ 3". Null parts become
      // empty text, so a null rating leaves the line ending in "≥ ". The rating is formatted with
      // the current culture.
      return Strings.Skill + " » " + SkillSpecialty + " » " + SkillGroup + " » " + Name + " ≥ " + Rating;
    }

    #endregion
  }
}

#region Using Directives

using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#endregion

namespace Quaveno.Service.Shared.ProductionManagement
{
  /// <summary>
  /// Modified <see cref="DescribedItem" /> class for the <see cref="ModelDTO" />, because it extends with the IsProcessing property.
  /// </summary>
  [DataContract]
  public class DescribedPMInfo : DescribedItem
  {
    #region Properties

    /// <summary>
    ///   Gets or sets the model's processing type, e.g. continuous or scheduled.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.ProcessingType), ResourceType = typeof(Strings))]
    public ProcessingType ProcessingType
    {
      get => this.processingType;

      set
      {
        // Re-assigning the current value returns early, so listeners are told only of real changes
        // and setting the same value again stays silent.
        if (this.processingType == value)
        {
          return;
        }

        this.processingType = value;
        // The event is raised after the field is written, so handlers that read ProcessingType
        // already see the new value.
        this.OnPropertyChanged(nameof(this.ProcessingType));
      }
    }

    /// <summary>
    ///   Gets or sets the permission level a user should have, to be able to edit this model.
    /// </summary>
    [DataMember]
    [Display(AutoGenerateField = false, Name = nameof(Strings.PermissionLevel), ResourceType = typeof(Strings))]
    public PermissionLevel PermissionLevel
    {
      get => this.permissionLevel;

      set
      {
        if (this.permissionLevel == value)
        {
          return;
        }

        this.permissionLevel = value;
        this.OnPropertyChanged(nameof(this.PermissionLevel));
      }
    }

    /// <summary>
    ///   The interval in minutes, in which the processing is done.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.Interval), ResourceType = typeof(Strings))]
    public int? ProcessingInterval
    {
      get => this.processingInterval;

      set
      {
        // Nullable.Equals treats two nulls as equal and null against any value as different, so
        // going from null to 0 still raises a change.
        if (Nullable.Equals(this.ProcessingInterval, value))
        {
          return;
        }

        this.processingInterval = value;
        this.OnPropertyChanged(nameof(this.ProcessingInterval));
      }
    }

    /// <summary>
    ///   Gets or sets if the model is active and processed or not.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.IsProcessing), ResourceType = typeof(Strings))]
    public bool IsProcessing
    {
      get => this.isProcessing;

      set
      {
        if (this.isProcessing == value)
        {
          return;
        }

        this.isProcessing = value;
        this.OnPropertyChanged(nameof(this.IsProcessing));
      }
    }

    /// <summary>
    ///   Gets or sets the last time the model was processed.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.LastProcess), ResourceType = typeof(Strings))]
    public DateTime? LastProcess
    {
      get => this.lastProcess;

      set
      {
        if (Nullable.Equals(this.LastProcess, value))
        {
          return;
        }

        this.lastProcess = value;
        this.OnPropertyChanged(nameof(this.LastProcess));
      }
    }

    /// <summary>
    ///   The timestamp of the common Describedpipeproperties
    /// </summary>
    [DataMember]
    [Display(AutoGenerateField = false, Name = nameof(Strings.LastProcess), ResourceType = typeof(Strings))]
    public new DateTime Timestamp
    {
      // Declared with new, so this hides the base Timestamp. Code holding the object as
      // DescribedItem reads and writes the base member, not this field.
      get => this.timestamp;

      set
      {
        // DateTime.Equals compares ticks only and ignores Kind. The same clock value with a
        // different Kind raises nothing and keeps the stored Kind.
        if (DateTime.Equals(this.timestamp, value))
        {
          return;
        }

        this.timestamp = value;
        this.OnPropertyChanged(nameof(this.Timestamp));
      }
    }

    /// <summary>
    ///   Gets or sets the object's last editor name.
    /// </summary>
    [DataMember]
    [SuppressMessage("Design", "CA1717:Only FlagsAttribute enums should have plural names", Justification = "No design flaw.")]
    [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
    public string EditedByName
    {
      get => this.editedByName;

      set
      {
        // Ordinal comparison, so a change of letter case counts as a change, and null and an empty
        // string are different values.
        if (StringComparer.Ordinal.Equals(this.editedByName, value))
        {
          return;
        }

        this.editedByName = value;
        this.OnPropertyChanged(nameof(this.EditedByName));
      }
    }

    /// <summary>
    ///   Gets or sets the timestamp when the object was last edited.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
    public DateTime EditedTimestamp
    {
      get => this.editedTimestamp;

      set
      {
        if (DateTime.Equals(this.editedTimestamp, value))
        {
          return;
        }

        this.editedTimestamp = value;
        this.OnPropertyChanged(nameof(this.EditedTimestamp));
      }
    }

    /// <summary>
    ///   Gets or sets the object's creator name.
    /// </summary>
    [DataMember]
    [SuppressMessage("Design", "CA1717:Only FlagsAttribute enums should have plural names", Justification = "No design flaw.")]
    [Display(Name = nameof(Strings.CreatedBy), ResourceType = typeof(Strings))]
    public string CreatedByName
    {
      get => this.createdByName;

      set
      {
        if (StringComparer.Ordinal.Equals(this.createdByName, value))
        {
          return;
        }

        this.createdByName = value;
        this.OnPropertyChanged(nameof(this.CreatedByName));
      }
    }

    /// <summary>
    ///   Gets or sets the timestamp when the object was created.
    /// </summary>
    [DataMember]
    [Display(Name = nameof(Strings.CreatedTimestamp), ResourceType = typeof(Strings))]
    public DateTime CreatedTimestamp
    {
      get => this.createdTimestamp;

      set
      {
        if (DateTime.Equals(this.createdTimestamp, value))
        {
          return;
        }

        this.createdTimestamp = value;
        this.OnPropertyChanged(nameof(this.CreatedTimestamp));
      }
    }

    #endregion Properties

    #region Fields

    private ProcessingType processingType;

    private PermissionLevel permissionLevel;

    private int? processingInterval;

    private bool isProcessing;

    private DateTime? lastProcess;

    private string editedByName;

    private DateTime editedTimestamp;

    private string createdByName;

    private DateTime createdTimestamp;

    /// <summary>
    /// Set from local time when the object is constructed. DataContractSerializer does not run
    /// field initializers on deserialization, so a received instance holds the sent value, or
    /// default(DateTime) if it is absent.
    /// </summary>
    private DateTime timestamp = DateTime.Now;

    #endregion Fields
  }
}

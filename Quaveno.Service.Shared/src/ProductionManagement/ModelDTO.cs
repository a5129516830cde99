#region Using Directives

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Process;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#endregion

namespace Quaveno.Service.Shared.ProductionManagement
{
  /// <summary>
  /// This class is the current Data Transfer Object(DTO) belonging to the <see cref="Model"/> business object.
  /// Use it to send customized Model data to the recipient.
  /// </summary>
  /// <seealso cref="Ralronix.Domain.Common.DataValidatingModel" />
  [DataContract]
  public class ModelDTO : DataValidatingModel, IModel<int, ProducingElementDTO, StorageElementDTO, ElementGroupDTO, ProductionGradeDTO>
  {
    #region Properties

    /// <summary>
    ///   Gets or sets the ID.
    /// </summary>
    /// <value>The ID.</value>
    [DataMember]
    public int ID
    {
      get => this.id;

      set
      {
        // Re-assigning the current value returns without an event, so listeners see only actual
        // changes. Every setter in this class checks first and notifies after the write.
        if (this.id == value)
        {
          return;
        }

        this.id = value;
        // The notification follows the write, so handlers that read ID observe the new value.
        this.OnPropertyChanged(nameof(this.ID));
      }
    }

    /// <summary>
    ///   Gets or sets the Name.
    /// </summary>
    /// <value>The Name.</value>
    [DataMember]
    [Required]
    public string Name
    {
      get => this.name;

      set
      {
        // Ordinal comparison, so case differences are changes and null differs from the empty
        // string. [Required] is checked only when validation runs; the setter itself accepts null
        // or empty.
        if (StringComparer.Ordinal.Equals(this.name, value))
        {
          return;
        }

        this.name = value;
        this.OnPropertyChanged(nameof(this.Name));
      }
    }

    /// <summary>
    ///   Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    [DataMember]
    [SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification = "No keyword clash.")]
    [Required]
    public string Description
    {
      get => this.description;

      set
      {
        // Description starts as null, so a new instance fails [Required] until a value is set.
        if (StringComparer.Ordinal.Equals(this.description, value))
        {
          return;
        }

        this.description = value;
        this.OnPropertyChanged(nameof(this.Description));
      }
    }

    /// <summary>
    ///   Gets or sets the timestamp.
    /// </summary>
    /// <value>The timestamp.</value>
    [DataMember]
    public DateTime Timestamp
    {
      get => this.timestamp;

      set
      {
        // DateTime.Equals ignores Kind, so a UTC and a local value with the same ticks count as
        // equal and no event is raised.
        if (DateTime.Equals(this.timestamp, value))
        {
          return;
        }

        this.timestamp = value;
        this.OnPropertyChanged(nameof(this.Timestamp));
      }
    }

    /// <summary>
    ///   Gets or sets the horizon.
    /// </summary>
    ///<value>Horizon.</value>
    [DataMember]
    public int Horizon
    {
      get => this.horizon;

      set
      {
        if (this.horizon == value)
        {
          return;
        }

        this.horizon = value;
        this.OnPropertyChanged(nameof(this.Horizon));
      }
    }

    /// <summary>
    ///   Gets or sets the resolution.
    /// </summary>
    ///<value>Resolution.</value>
    [DataMember]
    public int Resolution
    {
      get => this.resolution;

      set
      {
        if (this.resolution == value)
        {
          return;
        }

        this.resolution = value;
        this.OnPropertyChanged(nameof(this.Resolution));
      }
    }

    /// <summary>
    ///   Gets or sets the optimizerConfiguration.
    /// </summary>
    ///<value>OptimizerConfiguration.</value>
    [DataMember]
    public OptimizerConfigurationDTO OptimizerConfiguration
    {
      get => this.optimizerConfiguration;

      set
      {
        // The static Equals handles null on either side and otherwise uses the configuration
        // type's own Equals. Without an override this is reference equality.
        if (Equals(this.optimizerConfiguration, value))
        {
          return;
        }

        this.optimizerConfiguration = value;
        this.OnPropertyChanged(nameof(this.OptimizerConfiguration));
      }
    }

    /// <summary>
    ///   Gets or sets the ProducingElements
    /// </summary>
    /// <value>ProducingElements.</value>
    [DataMember]
    [ValidateProperty]
    public IList<ProducingElementDTO> ProducingElements
    {
      get => this.producingElements;

      set
      {
        // List<T> and arrays don't override Equals, so this is a reference check. Assigning a new
        // list with the same items raises a change, while adding to or removing from the current
        // list raises none.
        if (Equals(this.ProducingElements, value))
        {
          return;
        }

        this.producingElements = value;
        this.OnPropertyChanged(nameof(this.ProducingElements));
      }
    }

    /// <summary>
    ///   Gets or sets the StorageElements
    /// </summary>
    /// <value>StorageElements.</value>
    [DataMember]
    [ValidateProperty]
    public IList<StorageElementDTO> StorageElements
    {
      get => this.storageElements;

      set
      {
        if (Equals(this.StorageElements, value))
        {
          return;
        }

        this.storageElements = value;
        this.OnPropertyChanged(nameof(this.StorageElements));
      }
    }

    /// <summary>
    ///   Gets or sets the ConnectionElements.
    /// </summary>
    ///<value>ConnectionElements.</value>
    [DataMember]
    public IList<ConnectionElementDTO> ConnectionElements
    {
      get => this.connectionElements;

      set
      {
        if (Equals(this.ConnectionElements, value))
        {
          return;
        }

        this.connectionElements = value;
        this.OnPropertyChanged(nameof(this.ConnectionElements));
      }
    }

    /// <summary>
    ///   Gets or sets the ProcessLog.
    /// </summary>
    ///<value>ProcessLog.</value>
    [DataMember]
    public string ProcessLog
    {
      get => this.processLog;

      set
      {
        if (StringComparer.Ordinal.Equals(this.processLog, value))
        {
          return;
        }

        this.processLog = value;
        this.OnPropertyChanged(nameof(this.ProcessLog));
      }
    }

    /// <summary>
    ///   Gets or sets the TrendValues.
    /// </summary>
    ///<value>TrendValues.</value>
    [DataMember]
    public IDictionary<string, TagValue[]> TrendValues
    {
      get => this.trendValues;

      set
      {
        // This is also a reference check on the dictionary. Editing an entry or a TagValue[] in
        // place is not announced.
        if (Equals(this.TrendValues, value))
        {
          return;
        }

        this.trendValues = value;
        this.OnPropertyChanged(nameof(this.TrendValues));
      }
    }

    /// <summary>
    ///   Gets or sets the OneTimeAlterations.
    /// </summary>
    ///<value>OneTimeAlterations.</value>
    [DataMember]
    [ValidateProperty]
    public IList<OneTimeAlterationDTO> OneTimeAlterations
    {
      get => this.oneTimeAlterations;

      set
      {
        if (Equals(this.OneTimeAlterations, value))
        {
          return;
        }

        this.oneTimeAlterations = value;
        this.OnPropertyChanged(nameof(this.OneTimeAlterations));
      }
    }

    /// <summary>
    ///   Gets or sets the RecurrentAlterations.
    /// </summary>
    ///<value>RecurrentAlterations.</value>
    [DataMember]
    [ValidateProperty]
    public IList<RecurrentAlterationDTO> RecurrentAlterations
    {
      get => this.recurrentAlterations;

      set
      {
        if (Equals(this.RecurrentAlterations, value))
        {
          return;
        }

        this.recurrentAlterations = value;
        this.OnPropertyChanged(nameof(this.RecurrentAlterations));
      }
    }

    /// <summary>
    ///   Gets or sets the ConditionBasedAlterations.
    /// </summary>
    ///<value>ConditionBasedAlterations.</value>
    [DataMember]
    [ValidateProperty]
    public IList<ConditionBasedAlterationDTO> ConditionBasedAlterations
    {
      get => this.conditionBasedAlterations;

      set
      {
        if (Equals(this.ConditionBasedAlterations, value))
        {
          return;
        }

        this.conditionBasedAlterations = value;
        this.OnPropertyChanged(nameof(this.ConditionBasedAlterations));
      }
    }

    /// <summary>
    ///   Gets or sets the Groups.
    /// </summary>
    ///<value>Groups.</value>
    [DataMember]
    [ValidateProperty]
    public IList<ElementGroupDTO> Groups
    {
      get => this.groups;

      set
      {
        if (Equals(this.Groups, value))
        {
          return;
        }

        this.groups = value;
        this.OnPropertyChanged(nameof(this.Groups));
      }
    }

    /// <summary>
    ///   Gets or sets the IsProcessingEnabled.
    /// </summary>
    ///<value>IsProcessingEnabled.</value>
    [DataMember]
    public bool IsProcessingEnabled
    {
      get => this.isProcessingEnabled;

      set
      {
        if (this.isProcessingEnabled == value)
        {
          return;
        }

        this.isProcessingEnabled = value;
        this.OnPropertyChanged(nameof(this.IsProcessingEnabled));
      }
    }

    /// <summary>
    ///   Gets or sets the ProcessingType.
    /// </summary>
    ///<value>ProcessingType.</value>
    [DataMember]
    public ProcessingType ProcessingType
    {
      get => this.processingType;

      set
      {
        if (this.processingType == value)
        {
          return;
        }

        this.processingType = value;
        this.OnPropertyChanged(nameof(this.ProcessingType));
      }
    }

    /// <summary>
    ///   Gets or sets the ProcessingInterval.
    /// </summary>
    ///<value>ProcessingInterval.</value>
    [DataMember]
    public int? ProcessingInterval
    {
      get => this.processingInterval;

      set
      {
        // Two nulls count as equal, but null and 0 do not.
        if (Nullable.Equals(this.ProcessingInterval, value))
        {
          return;
        }

        this.processingInterval = value;
        this.OnPropertyChanged(nameof(this.ProcessingInterval));
      }
    }

    /// <summary>
    ///   Gets or sets the LastProcess.
    /// </summary>
    ///<value>LastProcess.</value>
    [DataMember]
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
    ///   Gets or sets the HasDiagramAutoUpdate.
    /// </summary>
    ///<value>HasDiagramAutoUpdate.</value>
    [DataMember]
    public bool HasDiagramAutoUpdate
    {
      get => this.hasDiagramAutoUpdate;

      set
      {
        if (this.hasDiagramAutoUpdate == value)
        {
          return;
        }

        this.hasDiagramAutoUpdate = value;
        this.OnPropertyChanged(nameof(this.HasDiagramAutoUpdate));
      }
    }

    /// <summary>
    ///   Gets or sets a value indicating whether this instance is public.
    /// </summary>
    /// <value><c>true</c> if this instance is public; otherwise, <c>false</c>.</value>
    [DataMember]
    public bool IsPublic
    {
      get => this.isPublic;

      set
      {
        if (this.isPublic == value)
        {
          return;
        }

        this.isPublic = value;
        this.OnPropertyChanged(nameof(this.IsPublic));
      }
    }

    /// <summary>
    ///   Gets or sets a value indicating whether this instance has different grades enabled.
    /// </summary>
    /// <value><c>true</c> if this instance has different grades enabled; otherwise, <c>false</c>.</value>
    [DataMember]
    public bool DifferentGradesEnabled
    {
      get => this.differentGradesEnabled;

      set
      {
        if (this.differentGradesEnabled == value)
        {
          return;
        }

        this.differentGradesEnabled = value;
        this.OnPropertyChanged(nameof(this.DifferentGradesEnabled));
      }
    }

    /// <summary>
    ///   Gets or sets the Grades.
    /// </summary>
    ///<value>Grades.</value>
    [DataMember]
    [ValidateProperty]
    public IList<ProductionGradeDTO> Grades
    {
      get => this.grades;

      set
      {
        if (Equals(this.Grades, value))
        {
          return;
        }

        this.grades = value;
        this.OnPropertyChanged(nameof(this.Grades));
      }
    }

    /// <summary>
    ///   Gets or sets the process history logs.
    /// </summary>
    /// <value>The process history logs.</value>
    [DataMember]
    public IList<ProcessHistoryLogAddDTO> ProcessHistoryLogs
    {
      get => this.processHistoryLogs;

      set
      {
        if (Equals(this.ProcessHistoryLogs, value))
        {
          return;
        }

        this.processHistoryLogs = value;
        this.OnPropertyChanged(nameof(this.ProcessHistoryLogs));
      }
    }

    /// <summary>
    /// Gets or sets the users clearenced for the model
    /// </summary>
    /// <value>The users clearenced for the model</value>
    [DataMember]
    public UsersClearence UsersClearence
    {
      get => this.usersClearence;

      set
      {
        // Whether a replaced UsersClearence is announced depends on that type's Equals. Changing
        // members of the current object is never announced by this setter.
        if (Equals(this.usersClearence, value))
        {
          return;
        }

        this.usersClearence = value;
        this.OnPropertyChanged(nameof(this.UsersClearence));
      }
    }

    #endregion Properties

    #region Fields

    private int id;

    /// <summary>
    /// Defaults to the Strings.Model resource text, read once at construction, so a new model
    /// already passes [Required] on Name. A later culture change does not update it.
    /// </summary>
    private string name = Strings.Model;

    private string description;

    /// <summary>
    /// Local time at construction. Nothing in this class refreshes it when other properties are
    /// edited.
    /// </summary>
    private DateTime timestamp = DateTime.Now;

    /// <summary>
    /// These are defaults for new instances only. DataContractSerializer skips field initializers,
    /// so a received model whose payload lacks Horizon or Resolution gets 0, not these values.
    /// </summary>
    private int horizon = 4320;

    private int resolution = 3600;

    private OptimizerConfigurationDTO optimizerConfiguration;

    /// <summary>
    /// Collection fields start as null, not empty. Callers must create a list before adding items
    /// and must treat null as having no entries.
    /// </summary>
    private IList<ProducingElementDTO> producingElements;

    private IList<StorageElementDTO> storageElements;

    private IList<ConnectionElementDTO> connectionElements;

    private string processLog;

    private IDictionary<string, TagValue[]> trendValues;

    private IList<OneTimeAlterationDTO> oneTimeAlterations;

    private IList<RecurrentAlterationDTO> recurrentAlterations;

    private IList<ConditionBasedAlterationDTO> conditionBasedAlterations;

    private IList<ElementGroupDTO> groups;

    private bool isProcessingEnabled;

    private ProcessingType processingType;

    private int? processingInterval;

    private DateTime? lastProcess;

    private bool hasDiagramAutoUpdate;

    private bool isPublic;

    private bool differentGradesEnabled;

    private IList<ProductionGradeDTO> grades;

    private IList<ProcessHistoryLogAddDTO> processHistoryLogs;

    private UsersClearence usersClearence;

    #endregion Fields
  }
}

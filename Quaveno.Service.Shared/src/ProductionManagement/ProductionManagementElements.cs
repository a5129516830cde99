using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;
using Quaveno.Service.Shared.Trend.Interfaces;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;

using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Enums;

namespace Quaveno.Service.Shared.ProductionManagement
{
    #region Constants and Enums

    /// <summary>
    /// Identifier
    /// </summary>
    public interface IIdentifier
    {
        /// <summary>
        /// Get-only and a string, unlike the int IDs elsewhere in these contracts.
        /// </summary>
        string ID { get; }
    }

    #endregion

    /// <summary>
    /// Identifies a single alteration element
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             AlterationElementType type = AlterationElementType.Producing;
    ///         ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum AlterationElementType
    {
        /// <summary>
        /// Values start at 1; zero is not a valid element type.
        /// </summary>
        [EnumMember]
        Producing = 1,
        [EnumMember]
        Storage = 2,
        [EnumMember]
        Connection = 3
    }

    /// <summary>
    /// Criteria type
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             Criteria criteria = Criteria.Fuzzy;
    ///         ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum Criteria
    {
        [EnumMember]
        Boolean = 0,
        [EnumMember]
        Fuzzy = 1
    }

    /// <summary>
    /// Growth direction for the driving producer during consumers starting
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             GrowthDirection direction = GrowthDirection.Decrease;
    ///         ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum GrowthDirection
    {
        /// <summary>
        /// Only this member has a Display attribute with a resource type; the others show without a
        /// localized name.
        /// </summary>
        [EnumMember, Display(Name = "IncreaseOrDecrease", ResourceType = typeof(GalraTec.Strings))]
        IncreaseOrDecrease = 0,
        [EnumMember]
        Decrease = 1,
        [EnumMember]
        Increase = 2
    }

    /// <summary>
    /// Connection Direction
    /// </summary>
    /// <retrocompatibility>New in version 2.3</retrocompatibility>
    [DataContract]
    public enum ConnectionDirection
    {
        /// <summary>
        /// Values start at 1; zero means no direction was set.
        /// </summary>
        [EnumMember]
        In = 1,
        [EnumMember]
        Out = 2
    }

    /// <summary>
    /// Delta ramp or step
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             DeltaMode deltamode = DeltaMode.Ramp;
    ///         ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum DeltaMode
    {
        /// <summary>
        /// Values start at 1; zero matches no delta mode.
        /// </summary>
        [EnumMember]
        Ramp = 1,
        [EnumMember]
        Step = 2
    }

    /// <summary>
    /// Defines the type of a connection
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             ConnectionType type = ConnectionType.Factor;
    ///         ]]>
    ///     </code>
    /// </example>
    [DataContract]
    public enum ConnectionType
    {
        /// <summary>
        /// These Display names have no ResourceType, so they are used as literal text, not resource
        /// keys.
        /// </summary>
        [EnumMember, Display(Name = "Relation")]
        Factor = 1,
        [EnumMember, Display(Name = "Pulp")]
        Consistency = 2,
        [EnumMember, Display(Name = "Formula")]
        Formula = 3
    }

    /// <summary>
    /// Effects based on the data of the selected holder.    
    /// </summary>
    /// <context>Model</context>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             ConnectionEffects effects = ConnectionEffects.ChangeRelation;
    ///         ]]>
    ///     </code>
    /// </example>
    public enum ConnectionEffects
    {
        /// <summary>
        /// Members line up with ConnectionType shifted by one: ChangeRelation is 0 against Factor
        /// 1.
        /// </summary>
        [Display(Name = "ChangeRelation", ResourceType = typeof(GalraTec.Strings))]
        ChangeRelation = 0,
        [Display(Name = "ChangeConsistency", ResourceType = typeof(GalraTec.Strings))]
        ChangeConsistency = 1,
        [Display(Name = "ChangeExpression", ResourceType = typeof(GalraTec.Strings))]
        ChangeExpression = 2
    }

    /// <summary>
    /// Interface to define Producing limits
    /// </summary>
    /// <typeparam name="T">The implemented data type</typeparam>
    public interface IProducingDTOLimits<T> where T : class, IElementLimit
    {
        /// <summary>
        /// Both limits must implement IElementLimit and be reference types, so either one can be
        /// null.
        /// </summary>
        T Maximum { get; set; }

        T Minimum { get; set; }
    }

    /// <summary>
    /// Interface to define Storage limits
    /// </summary>
    /// <typeparam name="T">The implemented data type</typeparam>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             IStorageDTOLimits<IElementLimit>[] storages;
    ///             storages = model.Storages;
    ///             foreach (IStorageDTOLimits<IElementLimit> storage in storages)
    ///             {
    ///                 RunStorage(storage);
    ///             }
    ///         ]]>
    ///     </code>
    /// </example>
    public interface IStorageDTOLimits<T> where T : class, IElementLimit
    {
        /// <summary>
        /// Four storage limits, expected to run HardMinimum, SoftMinimum, SoftMaximum, HardMaximum
        /// from low to high.
        /// </summary>
        T HardMinimum { get; set; }
        T SoftMinimum { get; set; }
        T SoftMaximum { get; set; }
        T HardMaximum { get; set; }
    }

    /// <summary>
    /// Represents the required information of a generic process model
    /// </summary>
    /// <context>Model</context>
    public interface IModel<IdType, ProducingT, StorageT, GroupT, GradeT> : IEntity<IdType>, IModelSettings
        where ProducingT : class, IProductionTrendElement, IProducingSettings
        where StorageT : class, IStorageSettings, IProductionTrendElement
        where GroupT : class, Core.ProductionManagement.Element.IElementGroup<IdType>
        where GradeT : class, Core.ProductionManagement.Grades.IProductionGrade<IdType>
    {
        IList<ProducingT> ProducingElements { get; set; }
        IList<StorageT> StorageElements { get; set; }
        /// <summary>
        /// Trend values keyed by string, each key holding an array of TagValue.
        /// </summary>
        IDictionary<string, TagValue[]> TrendValues { get; set; }
        IList<GradeT> Grades { get; set; }
        IList<GroupT> Groups { get; set; }
        /// <summary>
        /// Free-text log of processing.
        /// </summary>
        string ProcessLog { get; set; }
    }

    /// <summary>
    /// Connection settings interface
    /// </summary>
    public interface IConnectionSettings
    {
        /// <summary>
        /// Chooses which expression applies: relation, pulp or formula.
        /// </summary>
        ConnectionType ConnectionType { get; set; }
        ConnectionDirection Direction { get; set; }
        /// <summary>
        /// A connection can be configured but inactive.
        /// </summary>
        bool Active { get; set; }
    }

    /// <summary>
    /// This interface defines the information related to formula expression
    /// </summary>
    public interface IRelationExpression
    {
        /// <summary>
        /// Gets or sets the relation.
        /// </summary>
        /// <value>The relation.</value>
        float Relation { get; set; }
    }

    /// <summary>
    /// Pulp expression used by Consistency connections, shown under the Pulp display name.
    /// </summary>
    public interface IPulpExpression
    {
        /// <summary>
        /// Gets or sets the consistency.
        /// </summary>
        /// <value>The consistency.</value>
        float Consistency { get; set; }

        /// <summary>
        /// Gets or sets the losses.
        /// </summary>
        /// <value>The losses.</value>
        float Losses { get; set; }
    }

    /// <summary>
    /// This interface defines the information related with model settings
    /// </summary>
    public interface IModelSettings
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the horizon.
        /// </summary>
        /// <value>The horizon.</value>
        int Horizon { get; set; }

        /// <summary>
        /// Gets or sets the resolution.
        /// </summary>
        /// <value>The resolution.</value>
        int Resolution { get; set; }

        /// <summary>
        /// Gets or sets the optimizer configuration.
        /// </summary>
        /// <value>The optimizer configuration.</value>
        OptimizerConfigurationDTO OptimizerConfiguration { get; set; }

        /// <summary>
        /// Indicates if processing is enabled
        /// </summary>
        bool IsProcessingEnabled { get; set; }

        /// <summary>
        /// Processing type
        /// </summary>
        ProcessingType ProcessingType { get; set; }

        /// <summary>
        /// Processing interval
        /// </summary>
        int? ProcessingInterval { get; set; }

        /// <summary>
        /// Last execution
        /// </summary>
        DateTime? LastProcess { get; set; }

        /// <summary>
        /// Indicates if diagram is automatically updated
        /// </summary>
        bool HasDiagramAutoUpdate { get; set; }

        /// <summary>
        /// Indicates if model has grades
        /// </summary>
        /// <retrocompatibility>New in version 2.4</retrocompatibility>
        bool DifferentGradesEnabled { get; set; }
    }

    /// <summary>
    /// Identifies a production model element
    /// </summary>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             IElement element;
    ///         ]]>
    ///     </code>
    /// </example>               
    public interface IElement : ITagReference, IOrderable, IName
    {
        /// <summary>
        /// Get-only, unlike MeasurementUnit, which is settable.
        /// </summary>
        string Unit { get; }

        /// <summary>
        /// Gets or sets the measurement unit.
        /// </summary>
        /// <value>The measurement unit.</value>
        string MeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the starting value source.
        /// </summary>
        /// <value>The starting value source.</value>
        ProductionStartingValueSource StartingValueSource { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        float Value { get; set; }

        /// <summary>
        /// Gets or sets the data X values.
        /// </summary>
        /// <value>The data X values.</value>
        IList<ModelDataPointDouble> DataPoints { get; set; }

        /// <summary>
        /// Nullable, so an element may have no diagram position.
        /// </summary>
        float? XPosition { get; set; }

        float? YPosition { get; set; }
    }

    /// <summary>
    /// Holds trend data for a tag
    /// </summary>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             IProductionTrendElement trendElement;
    ///         ]]>
    ///     </code>
    /// </example>
    public interface IProductionTrendElement : IElement, ITrendElement
    {
        /// <summary>
        /// Real and simulated trends can be shown or hidden independently.
        /// </summary>
        bool IsRealTrendVisible { get; set; }

        bool IsSimulatedTrendVisible { get; set; }
    }

    /// <summary>
    /// Defines a formula that uses an expression
    /// </summary>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             IFormulaExpression expression;
    ///         ]]>
    ///     </code>
    /// </example>
    public interface IFormulaExpression
    {
        /// <summary>
        /// Expression text kept as a string.
        /// </summary>
        string Expression { get; set; }
    }

    /// <summary>
    /// Settings for a producing element.
    /// </summary>
    public interface IProducingSettings
    {
        TimeUnit TimeUnit { get; set; }
        ProductionStrategy Strategy { get; set; }
        bool IsDeviationPossible { get; set; }
        /// <summary>
        /// Deviation bounds, applying when IsDeviationPossible is true.
        /// </summary>
        float MaximumNegativeDeviation { get; set; }
        float MaximumPositiveDeviation { get; set; }
        OutagePenalty Outages { get; set; }
        DeltaMode DeltaMode { get; set; }
        RunningTime RunningTime { get; set; }
        /// <summary>
        /// Run timing limits, in integer units.
        /// </summary>
        int MinimumRuntime { get; set; }
        int MaximumRuntime { get; set; }
        int TimeBetweenRuns { get; set; }
        bool ShowMinimumProduction { get; set; }
        bool ShowMaximumProduction { get; set; }
        IList<SplittedFlowDTO> SplittedFlows { get; set; }
        bool ShowSplittedFlows { get; set; }

        IList<GradeTransitionDTO> GradeTransitions { get; set; }
        bool IsGradeSeriesVisible { get; set; }
    }

    /// <summary>
    /// Links an element to its group.
    /// </summary>
    public interface IElementGroup
    {
        /// <summary>
        /// Gets or sets the element group.
        /// </summary>
        /// <value>The group.</value>
        ElementGroupDTO Group { get; set; }
    }
}

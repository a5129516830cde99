/*
 * Carries one edit of a production model as a data contract. It holds scalar model settings and,
 * for each kind of child item (producing, storage and connection elements, groups, grades, three
 * alteration kinds and permissions), a list of objects to save and, except for the alteration
 * kinds, a list of integer ids to delete. The three alteration kinds share one delete list. Every
 * property returns its private field and writes through the inherited SetProperty, so all
 * assignments pass through the base class. The optimizer settings and permission entries defined
 * alongside appear here as members.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.ProductionManagement.Alteration;
    using Quaveno.Service.Shared.ProductionManagement.Element;
    using GalraTec;

    /// <summary>
    /// Only members marked DataMember take part in the data contract; every public property here is
    /// marked, and the private fields are not.
    /// </summary>
    [DataContract]
    public class ModelEditDTO : DataValidatingModel, IEntity
    {
        /// <summary>
        /// Each backing field is hidden from the debugger's variable windows, so an instance under
        /// the debugger shows each value once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// These initial values apply only when the object is constructed. DataContractSerializer
        /// skips constructors and field initializers, so an instance it deserializes holds only
        /// what the payload supplies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name = Strings.Model;
        /// <summary>
        /// Description has no initializer and is null on a new instance, so it does not meet its
        /// Required mark until a caller assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        /// <summary>
        /// Taken from the local clock, not UTC, at the moment of construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime timestamp = DateTime.Now;
        /// <summary>
        /// Horizon and Resolution start at 3 and 60. No range attribute is declared on them here,
        /// so this class itself does not reject zero or negative values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int horizon = 3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int resolution = 60;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OptimizerConfigurationDTO optimizerConfiguration;
        /// <summary>
        /// Nullable, so an unset interval stays distinct from an interval of 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? processingInterval;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProcessingType processingType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasDiagramAutoUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool differentGradesEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string processLog;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isPublic;
        /// <summary>
        /// The save lists have no initializer and start null, while the delete lists below start
        /// empty. Code that reads a new instance must handle a null save list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ProducingElementDTO> producingElementsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<StorageElementDTO> storageElementsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ConnectionElementDTO> connectionElementsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ElementGroupDTO> groupsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ProductionGradeDTO> gradesToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ModelPermissionDTO> permissionsToSave;
        /// <summary>
        /// The delete lists hold only integer ids and start as empty lists, so a caller can add ids
        /// to a new instance without creating the list first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> producingElementsToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> storageElementsToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> connectionElementsToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> groupsToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> gradesToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<OneTimeAlterationDTO> oneTimeAlterationsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<RecurrentAlterationDTO> recurrentAlterationsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ConditionBasedAlterationDTO> conditionBasedAlterationsToSave;
        /// <summary>
        /// One id list covers all three alteration kinds saved above, so ids for one-time,
        /// recurrent and condition-based alterations are mixed here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> alterationsToDelete = new List<int>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> permissionsToDelete = new List<int>();

        /// <summary>
        /// The setter passes the backing field by ref to the inherited SetProperty instead of
        /// assigning it directly. The getter returns the field unchanged.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => this.id;
            set => this.SetProperty(oldValue: ref this.id, newValue: value);
        }

        /// <summary>
        /// Required comes from System.ComponentModel.DataAnnotations and marks Name and Description
        /// as the only mandatory members of this class.
        /// </summary>
        [DataMember]
        [Required]
        public string Name
        {
            get => this.name;
            set => this.SetProperty(oldValue: ref this.name, newValue: value);
        }

        [DataMember]
        [Required]
        public string Description
        {
            get => this.description;
            set => this.SetProperty(oldValue: ref this.description, newValue: value);
        }

        [DataMember]
        public DateTime Timestamp
        {
            get => this.timestamp;
            set => this.SetProperty(oldValue: ref this.timestamp, newValue: value);
        }

        [DataMember]
        public int Horizon
        {
            get => this.horizon;
            set => this.SetProperty(oldValue: ref this.horizon, newValue: value);
        }

        [DataMember]
        public int Resolution
        {
            get => this.resolution;
            set => this.SetProperty(oldValue: ref this.resolution, newValue: value);
        }

        /// <summary>
        /// Starts null, even though OptimizerConfigurationDTO gives its own Weights a default; a
        /// caller has to create the configuration object.
        /// </summary>
        [DataMember]
        public OptimizerConfigurationDTO OptimizerConfiguration
        {
            get => this.optimizerConfiguration;
            set => this.SetProperty(oldValue: ref this.optimizerConfiguration, newValue: value);
        }

        [DataMember]
        public int? ProcessingInterval
        {
            get => this.processingInterval;
            set => this.SetProperty(oldValue: ref this.processingInterval, newValue: value);
        }

        [DataMember]
        public ProcessingType ProcessingType
        {
            get => this.processingType;
            set => this.SetProperty(oldValue: ref this.processingType, newValue: value);
        }

        [DataMember]
        public bool HasDiagramAutoUpdate
        {
            get => this.hasDiagramAutoUpdate;
            set => this.SetProperty(oldValue: ref this.hasDiagramAutoUpdate, newValue: value);
        }

        [DataMember]
        public bool DifferentGradesEnabled
        {
            get => this.differentGradesEnabled;
            set => this.SetProperty(oldValue: ref this.differentGradesEnabled, newValue: value);
        }

        [DataMember]
        public string ProcessLog
        {
            get => this.processLog;
            set => this.SetProperty(oldValue: ref this.processLog, newValue: value);
        }

        [DataMember]
        public bool IsPublic
        {
            get => this.isPublic;
            set => this.SetProperty(oldValue: ref this.isPublic, newValue: value);
        }

        /// <summary>
        /// Only the collections of objects to save carry ValidateProperty; the id lists used for
        /// deletion do not.
        /// </summary>
        [DataMember]
        [ValidateProperty]
        public IList<ProducingElementDTO> ProducingElementsToSave
        {
            get => this.producingElementsToSave;
            set => this.SetProperty(oldValue: ref this.producingElementsToSave, newValue: value);
        }

        /// <summary>
        /// Assigning a new list goes through SetProperty, but adding to or removing from the
        /// current list changes it in place without calling the setter.
        /// </summary>
        [DataMember]
        [ValidateProperty]
        public IList<StorageElementDTO> StorageElementsToSave
        {
            get => this.storageElementsToSave;
            set => this.SetProperty(oldValue: ref this.storageElementsToSave, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<ConnectionElementDTO> ConnectionElementsToSave
        {
            get => this.connectionElementsToSave;
            set => this.SetProperty(oldValue: ref this.connectionElementsToSave, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<ElementGroupDTO> GroupsToSave
        {
            get => this.groupsToSave;
            set => this.SetProperty(oldValue: ref this.groupsToSave, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<ProductionGradeDTO> GradesToSave
        {
            get => this.gradesToSave;
            set => this.SetProperty(oldValue: ref this.gradesToSave, newValue: value);
        }

        /// <summary>
        /// Holds ModelPermissionDTO entries, which derive from the same DataValidatingModel base as
        /// this class.
        /// </summary>
        [DataMember]
        [ValidateProperty]
        public IList<ModelPermissionDTO> PermissionsToSave
        {
            get => this.permissionsToSave;
            set => this.SetProperty(oldValue: ref this.permissionsToSave, newValue: value);
        }

        /// <summary>
        /// Setting any delete list to null through its setter replaces the empty-list default, so
        /// readers cannot assume these lists are non-null after assignment.
        /// </summary>
        [DataMember]
        public IList<int> ProducingElementsToDelete
        {
            get => this.producingElementsToDelete;
            set => this.SetProperty(oldValue: ref this.producingElementsToDelete, newValue: value);
        }

        [DataMember]
        public IList<int> StorageElementsToDelete
        {
            get => this.storageElementsToDelete;
            set => this.SetProperty(oldValue: ref this.storageElementsToDelete, newValue: value);
        }

        [DataMember]
        public IList<int> ConnectionElementsToDelete
        {
            get => this.connectionElementsToDelete;
            set => this.SetProperty(oldValue: ref this.connectionElementsToDelete, newValue: value);
        }

        [DataMember]
        public IList<int> GroupsToDelete
        {
            get => this.groupsToDelete;
            set => this.SetProperty(oldValue: ref this.groupsToDelete, newValue: value);
        }

        [DataMember]
        public IList<int> GradesToDelete
        {
            get => this.gradesToDelete;
            set => this.SetProperty(oldValue: ref this.gradesToDelete, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<OneTimeAlterationDTO> OneTimeAlterationsToSave
        {
            get => this.oneTimeAlterationsToSave;
            set => this.SetProperty(oldValue: ref this.oneTimeAlterationsToSave, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<RecurrentAlterationDTO> RecurrentAlterationsToSave
        {
            get => this.recurrentAlterationsToSave;
            set => this.SetProperty(oldValue: ref this.recurrentAlterationsToSave, newValue: value);
        }

        [DataMember]
        [ValidateProperty]
        public IList<ConditionBasedAlterationDTO> ConditionBasedAlterationsToSave
        {
            get => this.conditionBasedAlterationsToSave;
            set => this.SetProperty(oldValue: ref this.conditionBasedAlterationsToSave, newValue: value);
        }

        [DataMember]
        public IList<int> AlterationsToDelete
        {
            get => this.alterationsToDelete;
            set => this.SetProperty(oldValue: ref this.alterationsToDelete, newValue: value);
        }

        [DataMember]
        public IList<int> PermissionsToDelete
        {
            get => this.permissionsToDelete;
            set => this.SetProperty(oldValue: ref this.permissionsToDelete, newValue: value);
        }
    }
}

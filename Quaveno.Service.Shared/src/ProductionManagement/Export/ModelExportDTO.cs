/*
 * Carries a whole production model as one data contract for export: identity and timing settings,
 * optimizer configuration, groups, grades, producing, storage and connection elements,
 * alterations, trend values and process history. Alterations are split into nine lists, one for
 * each pairing of target (producing, storage or connection) with kind (one-time, recurrent or
 * condition-based). Several properties carry a JsonProperty name that differs from the member
 * name, so their JSON keys do not match the C# names. Members marked IgnoreDataMember stay out of
 * the exported form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades;
using Quaveno.Service.Shared.ProductionManagement.Export.Alteration;
using Quaveno.Service.Shared.ProductionManagement.Export.Element;
using Quaveno.Service.Shared.ProductionManagement.Process;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.ProductionManagement.Export
{
    [DataContract]
    public class ModelExportDTO : 
        IModel<Guid, ProducingElementExportDTO, StorageElementExportDTO, ElementGroupExportDTO, ProductionGradeExportDTO>,
        IEntity<Guid>, IModelSettings
    {
        #region Properties

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public int DatabaseID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Json.NET uses the key HorizonMin, while DataContractSerializer keeps the member name
        /// Horizon. The same split applies to Resolution, OptimizerConfiguration and ProcessLog
        /// below.
        /// </summary>
        [DataMember]
        [JsonProperty("HorizonMin")]
        public int Horizon { get; set; }

        [DataMember]
        [JsonProperty("ResolutionSec")]
        public int Resolution { get; set; }

        [DataMember]
        [JsonProperty("OptimizerSettings")]
        public OptimizerConfigurationDTO OptimizerConfiguration { get; set; }

        [DataMember]
        public IList<ElementGroupExportDTO> Groups { get; set; }

        [DataMember]
        public bool HasDiagramAutoUpdate { get; set; }

        [DataMember]
        public bool DifferentGradesEnabled { get; set; }

        [DataMember]
        [JsonProperty("Log")]
        public string ProcessLog { get; set; }

        [DataMember]
        public IList<ProductionGradeExportDTO> Grades { get; set; }

        [DataMember]
        public IList<ProducingElementExportDTO> ProducingElements { get; set; }

        [DataMember]
        public IList<StorageElementExportDTO> StorageElements { get; set; }

        [DataMember]
        public IList<ConnectionElementExportDto> ConnectionElements { get; set; }

        [DataMember]
        public IList<OneTimeProducingAlterationExportDTO> OneTimeProducingAlterations { get; set; }

        [DataMember]
        public IList<RecurrentProducingAlterationExportDTO> RecurrentProducingAlterations { get; set; }

        [DataMember]
        public IList<ConditionBasedProducingAlterationExportDTO> ConditionBasedProducingAlterations { get; set; }

        [DataMember]
        public IList<OneTimeStorageAlterationExportDTO> OneTimeStorageAlterations { get; set; }

        [DataMember]
        public IList<RecurrentStorageAlterationExportDTO> RecurrentStorageAlterations { get; set; }

        [DataMember]
        public IList<ConditionBasedStorageAlterationExportDTO> ConditionBasedStorageAlterations { get; set; }

        [DataMember]
        public IList<OneTimeConnectionAlterationExportDTO> OneTimeConnectionAlterations { get; set; }

        [DataMember]
        public IList<RecurrentConnectionAlterationExportDTO> RecurrentConnectionAlterations { get; set; }

        [DataMember]
        public IList<ConditionBasedConnectionAlterationExportDTO> ConditionBasedConnectionAlterations { get; set; }

        /// <summary>
        /// Not serialized. The exported trend data travels in TrendValues instead, keyed by string
        /// with an array of TagValue points per key.
        /// </summary>
        [IgnoreDataMember]
        public IList<KeyValuePair<string, TagValue[]>> TrendValuesList { get; set; }

        [DataMember]
        public IDictionary<string, TagValue[]> TrendValues { get; set; }

        /// <summary>
        /// IsProcessingEnabled and LastProcess are kept out of the export, while ProcessingType and
        /// ProcessingInterval are written.
        /// </summary>
        [IgnoreDataMember]
        public bool IsProcessingEnabled { get; set; }

        /// <summary>
        /// Written by enum member name in JSON.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProcessingType ProcessingType { get; set; }

        [DataMember]
        public int? ProcessingInterval { get; set; }

        [IgnoreDataMember]
        public DateTime? LastProcess { get; set; }

        /// <summary>
        /// Each entry is a ProcessHistoryLogAddDTO. Its IsSaved flag is not serialized, so an entry
        /// that is read back has IsSaved false.
        /// </summary>
        [DataMember]
        public IList<ProcessHistoryLogAddDTO> ProcessHistoryLogs { get; set; }

        #endregion
    }
}

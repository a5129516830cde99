/*
 * Export shape of a grade definition, holding the starting-grade choice, retention settings,
 * switch flags, and lists of restrictions, enabled grade Guids and forbidden sequences. Its
 * interface is closed over Guid and the export restriction and sequence types, so grades are
 * referenced by Guid rather than by integer ID.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades
{
    /// <summary>
    /// Because DataContract is applied, only DataMember properties are serialized, both by
    /// DataContractSerializer and by Json.NET.
    /// </summary>
    [DataContract]
    public class GradeDefinitionExportDTO: IGradeDefinition<Guid, GradeRestrictionExportDTO, ForbiddenSequenceExportDTO>, IGradeDefinitionSettings
    {
        [DataMember]
        public bool GradeDifferentiationEnabled { set; get; }
        [DataMember]
        public bool InitiateGradeSwitch { get; set; }
        /// <summary>
        /// StringEnumConverter makes Json.NET write enum names instead of numbers.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public StartingGradeType StartingGradeType { set; get; }
        [DataMember]
        public string StartingGradeValue { set; get; }
        [DataMember]
        public int? StartingGradeTagID { set; get; }
        /// <summary>
        /// The integer ID is left out of the export, and StartingGradeUniqueID identifies the
        /// starting grade instead.
        /// </summary>
        [IgnoreDataMember]
        public int StartingGradeID {set; get; }
        [DataMember]
        public Guid StartingGradeUniqueID { set; get; }
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public RetentionType RetentionType { set; get; }
        [DataMember]
        public float ProductionRetention { set; get; }
        [DataMember]
        public int TimeRetention { set; get; }
        [DataMember]
        public bool ReduceGradeSwitches { set; get; }
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public GradeRestrictionType GradeRestrictionType { get; set; }
        [DataMember]
        public IList<GradeRestrictionExportDTO> GradeRestrictions { get; set; }
        [DataMember]
        public IList<Guid> EnabledGrades { get; set; }
        [DataMember]
        public IList<ForbiddenSequenceExportDTO> ForbiddenSequences { get; set; }
    }
}

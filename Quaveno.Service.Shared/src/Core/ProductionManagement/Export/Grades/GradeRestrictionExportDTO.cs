/*
 * Export record that limits one grade, named by GradeID, to a minimum and maximum runtime.
 */
using System;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades
{
    [DataContract]
    public class GradeRestrictionExportDTO: IGradeRestriction<Guid>, IEntity<Guid>
    {
        /// <summary>
        /// ID is kept out of the serialized output, so only the grade Guid and the runtimes are
        /// written.
        /// </summary>
        [IgnoreDataMember]
        public Guid ID { get; set; }
        [DataMember]
        public Guid GradeID { get; set; }
        [DataMember]
        public float MinimumRuntime { get; set; }
        [DataMember]
        public float MaximumRuntime { get; set; }
    }
}

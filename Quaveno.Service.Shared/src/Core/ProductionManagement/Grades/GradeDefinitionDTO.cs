using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.ProductionManagement;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.ProductionManagement.Enums;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Grades
{
    /// <inheritdoc />
    public class GradeDefinitionDTO : IGradeDefinition<int, GradeRestrictionDTO, ForbiddenSequenceDTO>, IGradeDefinitionSettings
    {
        /// <inheritdoc />
        public bool GradeDifferentiationEnabled { get; set; }

        /// <inheritdoc />
        public bool InitiateGradeSwitch { get; set; }

        /// <inheritdoc />
        public StartingGradeType StartingGradeType { get; set; }

        /// <inheritdoc />
        public string StartingGradeValue { get; set; }
        
        /// <inheritdoc />
        public int? StartingGradeTagID { get; set; }

        /// <inheritdoc />
        public Guid StartingGradeUniqueID { get; set; }

        /// <inheritdoc />
        public int StartingGradeID { get; set; }

        /// <inheritdoc />
        public RetentionType RetentionType { get; set; }

        /// <inheritdoc />
        public float ProductionRetention { get; set; }

        /// <inheritdoc />
        public int TimeRetention { get; set; }

        /// <inheritdoc />
        public bool ReduceGradeSwitches { get; set; }

        /// <inheritdoc />
        public GradeRestrictionType GradeRestrictionType { get; set; }

        /// <inheritdoc />
        public IList<GradeRestrictionDTO> GradeRestrictions { get; set; }

        /// <inheritdoc />
        public IList<ProductionGradeDTO> EnabledGrades { get; set; }

        /// <inheritdoc />
        public IList<ForbiddenSequenceDTO> ForbiddenSequences { get; set; }
    }
}

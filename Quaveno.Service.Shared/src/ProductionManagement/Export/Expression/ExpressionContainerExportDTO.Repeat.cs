/*
 * Export form of one expression container: an expression with its production-management formula
 * parameters and evaluation result, tied to a storage element by ID.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Expression
{
    [DataContractAttribute]
    public class ExpressionContainerExportDTO : IExpressionExport<PMFormulaParameterDTO>
    {
        /// <summary>
        /// ExpressionConverter is needed because the abstract ExpressionBase cannot be created
        /// directly when the JSON is read.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ExpressionConverter))]
        public ExpressionBase Expression { get; set; }

        [DataMember]
        public IList<PMFormulaParameterDTO> ExpressionParameters { get; set; }

        [DataMember]
        public FormulaExpressionEvaluationResult EvaluationResult { get; set; }

        [DataMember]
        public Guid StorageElementID { get; set; }
    }
}

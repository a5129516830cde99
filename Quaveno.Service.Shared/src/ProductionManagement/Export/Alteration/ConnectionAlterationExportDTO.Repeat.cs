/*
 * Abstract data contract for exporting one connection alteration. It holds the alteration's
 * effects and order, an optional outage strategy, a formula expression with its parameters and
 * evaluation result, and per-value export entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.ProductionManagement.Export.Expression;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration
{
    [DataContractAttribute]
    public abstract class ConnectionAlterationExportDTO : IAlterationExport<ConnectionEffects>
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public IList<ConnectionEffects> Effects { get; set; }

        [DataMember]
        public int Order { get; set; }

        /// <summary>
        /// Nullable, so an alteration without an outage strategy carries null rather than the
        /// enum's zero value.
        /// </summary>
        [DataMember]
        public OutagePenalty? OutageStrategy { get; set; }

        /// <summary>
        /// The declared type is the abstract ExpressionBase, so ExpressionConverter handles reading
        /// and writing the concrete expression.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ExpressionConverter))]
        public ExpressionBase Expression { get; set; }

        [DataMember]
        public IList<PMFormulaParameterDTO> ExpressionParameters { get; set; }

        [DataMember]
        public Common.Formulas.FormulaExpressionEvaluationResult EvaluationResult { get; set; }

        [DataMember]
        public IList<ConnectionAlterationValueExportDTO> ConnectionAlterationValues { get; set; }
    }
}

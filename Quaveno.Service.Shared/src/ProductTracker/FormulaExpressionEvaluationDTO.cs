/*
 * Requests evaluation of a formula expression; when built with new, Timestamp starts at local
 * DateTime.Now and Resolution at 3600.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract]
    public class FormulaExpressionEvaluationDTO
    {
        [DataMember]
        public EvaluableFormulaExpression Expression { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; } = DateTime.Now;

        [DataMember]
        public int Resolution { get; set; } = 3600;
    }
}

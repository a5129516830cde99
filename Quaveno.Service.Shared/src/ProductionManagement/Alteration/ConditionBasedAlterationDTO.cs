using System.Runtime.Serialization;
using Quaveno.Service.Shared.Filters.TagExpression;

namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
    /// <summary>
    /// An alteration that applies while its overlay filter holds.
    /// </summary>
    [DataContract]
    public class ConditionBasedAlterationDTO : AlterationBaseDTO
    {
        [DataMember] public int ValidityPeriod { get; set; }
        [DataMember] public FilterBaseDTO Overlay { get; set; }
        [DataMember] public FilterEvaluationResultDTO OverlayResult { get; set; }
    }
}

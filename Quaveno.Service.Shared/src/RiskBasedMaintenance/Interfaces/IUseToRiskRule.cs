/*
 * Contract for a rule that pairs a text, a risk condition and a use-to-risk flag.
 */
namespace Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces
{
    public interface IUseToRiskRule
    {
        string Text { get; set; }
        ConditionToRisk Condition { get; set; } 
        bool UseToRisk { get; set; }
    }
}

/*
 * Operators for combining predicates: And is 0, Or is 1.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public enum CompoundPredicateOperation
    {
        And = 0,
        Or = 1
    }
}

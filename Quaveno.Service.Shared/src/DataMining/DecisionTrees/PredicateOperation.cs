/*
 * Six comparison operators numbered 0 to 5, with NotEqualsTo last.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public enum PredicateOperation
    {
        LessThen = 0,
        LessOrEqualsTo = 1,
        EqualsTo = 2,
        GreaterThan = 3,
        GreaterOrEqualsTo = 4,
        NotEqualsTo = 5
    }
} 

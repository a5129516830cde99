/*
 * Same inputs as IEvaluable, but it returns a bool.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public interface IPredicate
    {
        bool Evaluate(string[] names, double[] values);
    }
}

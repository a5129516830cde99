/*
 * Evaluates to a T from an array of names and an array of doubles.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public interface IEvaluable<T>
    {
        T Evaluate(string[] names, double[] values);
    }
}

/*
 * Score methods numbered 1 to 3, so 0 names no member.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public enum ScoreMethod
    {
        Entropy = 1,
        BayesianK2 = 2,
        BayesianDirichlet = 3
    }
}

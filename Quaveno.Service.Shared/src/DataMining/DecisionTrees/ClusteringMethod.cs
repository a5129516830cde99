/*
 * Clustering choices numbered from 1, so 0 names no member.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public enum ClusteringMethod
    {
        Scalable = 1,
        NonScalable = 2,
        ScalableK = 3,
        NonScalableK = 4
    }
}

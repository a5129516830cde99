/*
 * Split methods numbered 1 to 3, with Both as 3.
 */
namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public enum SplitMethod
    {
        Binary = 1,
        Complete = 2,
        Both = 3
    }
}

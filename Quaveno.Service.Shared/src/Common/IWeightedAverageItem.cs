/*
 * Exposes a read-only value and its relative weight for weighted averaging.
 */
namespace Quaveno.Service.Shared.Common {
    public interface IWeightedAverageItem {
        float RelativeWeight { get; }
        float Value { get; }
    }
}

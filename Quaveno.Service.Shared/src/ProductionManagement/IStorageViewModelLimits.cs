/*
 * Carries four storage limits as floats: hard and soft minimum and maximum.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    public interface IStorageViewModelLimits
    {
        float HardMinimum { get; set; }

        float SoftMinimum { get; set; }

        float SoftMaximum { get; set; }

        float HardMaximum { get; set; }
    }
}

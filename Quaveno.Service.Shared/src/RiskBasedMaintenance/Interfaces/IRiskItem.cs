/*
 * Contract for any item that carries a settable numeric risk value.
 */
namespace Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces
{
    public interface IRiskItem
    {
        double Risk { get; set; }
    }
}

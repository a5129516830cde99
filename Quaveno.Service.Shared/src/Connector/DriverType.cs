/*
 * Lists driver kinds. Elipse is 0 and SoftingUa is 1.
 */
namespace Quaveno.Service.Shared.Connector
{
    public enum DriverType
    {
        Elipse,

        SoftingUa
    }
}

/*
 * Top is 1 and Bottom is 2, so zero, the default, has no name.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    public enum PIDGraphicPosition
    {
        Top = 1,
        Bottom
    }
}

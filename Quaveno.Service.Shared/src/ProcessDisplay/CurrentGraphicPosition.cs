/*
 * Two graphic positions numbered from 1, so the zero default matches neither.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    public enum CurrentGraphicPosition
    {
        Bottom = 1,
        Right =2
    }
}

/*
 * Lists seven BSig graphic kinds numbered 1 to 7, so the zero default matches none of them.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// BSig graphic type
    /// </summary>
    public enum BSigGraphicType
    {
        Led = 1,
        Button = 2,
        Switch = 3,
        PBox = 4,
        TBox = 5,
        Text = 6,
        LedandText = 7
    }
}

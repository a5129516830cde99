/*
 * Card positions carry explicit values that do not follow declaration order, from 0 to 2760.
 */
namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum CardPosition
    {
        LeftTop = 0,
        TopRightFirst = 1240,
        TopRightSecond = 600,
        MiddleLeftFirst = 1360,
        MiddleLeftSecond = 800,
        BottomRight = 2760,
        BottomLeft = 1134
    }
}

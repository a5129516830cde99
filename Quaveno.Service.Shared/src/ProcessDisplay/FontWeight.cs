/*
 * Nine font weights numbered 1 to 9; zero, the default, names no weight.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    public enum FontWeight
    {
        Normal = 1,
        Black = 2,
        Bold = 3,
        DemiBold = 4,
        ExtraBold = 5,
        ExtraLight = 6,
        Heavy = 7,
        Light = 8,
        Medium = 9
    }
}

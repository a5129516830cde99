/*
 * None is 1, Valve is 2 and BarGraph is 3; zero names no member.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    public enum PIDGraphicType
    {
        None = 1,
        Valve,
        BarGraph,
    }
}

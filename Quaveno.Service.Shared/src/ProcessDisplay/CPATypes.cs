/*
 * Three CPA modes numbered 1 to 3; zero, the default, names none.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    public enum CPATypes
    {
        Automatic = 1,
        Ideal = 2,
        Advanced = 3
    }
}

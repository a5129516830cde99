/*
 * Byte-sized switch for input or output; the default is Input.
 */
namespace Quaveno.Service.Shared.Rezolve
{
    public enum PersistenceType : byte
    {
        Input = 0,
        Output = 1
    }

}

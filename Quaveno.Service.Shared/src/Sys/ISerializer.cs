/*
 * Contract for converting objects to strings and back to a requested type.
 */
namespace Quaveno.Service.Shared.Sys
{
    public interface ISerializer
    {
        string Serialize(object value);
        T Deserialize<T>(string value);
    }
}

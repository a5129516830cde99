/*
 * Contract for converting an object to a new-constructible type or to a string.
 */
namespace Quaveno.Service.Shared.Sys
{
    public interface ICastable
    {
        T As<T>() where T : new();
        string AsString();
    }
}

namespace Quaveno.Service.Shared.Any
{
    /// <summary>
    /// Descriptive information attached to an <see cref="IModel{T}"/>.
    /// </summary>
    public class AnyInfo
    {
    }
}

namespace Quaveno.Service.Shared.Storage
{
    /// <summary>
    /// File storage that holds attachment content, keyed by name.
    /// </summary>
    public interface IAttachmentFileStorage : IFileStorage<string>
    {
    }
}

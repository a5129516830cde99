/*
 * Extends IMessage with TagID, so a message carries sender, group and tag.
 */
namespace Quaveno.Service.Shared.Core.Spectral
{
  public interface IValueMessage : IMessage
  {
    int TagID { get; set; }
  }
}

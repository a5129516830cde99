/*
 * Defines a message sender's group and the base message. It also declares a cache store with async
 * Add and sync Get.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Spectral
{
  using System.Threading.Tasks;

  [DataContract]
  public enum GroupType
  {
    [EnumMember]
    Processor,
    [EnumMember]
    Client,
  }

  public interface IMessage
  {
    string SenderID { get; set; }
    GroupType Group { get; set; }
  }


  public interface ICacheFileManager
  {
    Task Add<T>(T model, string fileName);
    /// <summary>
    /// Get is synchronous while Add returns a Task.
    /// </summary>
    T Get<T>(string fileName);
  }
}

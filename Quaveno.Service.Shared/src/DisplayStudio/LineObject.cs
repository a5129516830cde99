using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// A line drawn on a display (ObjectType.LineObject).
    /// </summary>
    [DataContract]
    public class LineObject : BaseObject
    {
    }
}

using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// A tag as its details page shows it.
    /// </summary>
    [DataContract]
    public class TagExtended : Tag
    {
    }
}

using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// A piece of process equipment as listed (all, favourites, recent).
    /// </summary>
    [DataContract]
    public class Equipment : ItemInfo
    {
    }
}

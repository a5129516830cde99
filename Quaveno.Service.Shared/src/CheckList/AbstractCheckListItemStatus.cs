using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the state of a guided operation.
    /// </summary>
    [DataContract]
    public enum AbstractCheckListItemStatus : short
    {
        /// <summary>
        /// Represents an guided operation that is undefined.
        /// </summary>
        [EnumMember, Display(Name = "Undefined", ResourceType = typeof(GalraTec.Strings))]
        Undefined = 0,

        /// <summary>
        /// Represents a default guided operation.
        /// </summary>
        [EnumMember, Display(Name = "Default", ResourceType = typeof(GalraTec.Strings))]
        Default = 1,

        /// <summary>
        /// Represents an out of service guided operation.
        /// </summary>
        [EnumMember, Display(Name = "OutOfService", ResourceType = typeof(GalraTec.Strings))]
        OutOfService = 2
    }
}

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Enumerates types of users in the database
    /// </summary>
    [DataContract]
    public enum UserType : byte
    {
        /// <summary>
        /// User a normal user from database
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.Normal), ResourceType = typeof(Strings))]
        Normal,

        /// <summary>
        /// Anonymous user
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.Anonymous), ResourceType = typeof(Strings))]
        Anonymous,

        /// <summary>
        /// System user
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.System), ResourceType = typeof(Strings))]
        System,

        /// <summary>
        /// ActiveDirectory user
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.ActiveDirectory), ResourceType = typeof(Strings))]
        ActiveDirectory,

        [EnumMember]
        [Display(Name = nameof(Strings.Other), ResourceType = typeof(Strings))]
        Other
    }
}

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the comment selection type for a check list item status.
    /// </summary>
    [DataContract]
    public enum CommentSelectStatus : short
    {
        /// <summary>
        /// The comment will be removed when the check list status changes.
        /// </summary>
        [EnumMember, Display(Name = "Remove", ResourceType = typeof(GalraTec.Strings))]
        Remove = 0,
        /// <summary>
        /// The comment will remain for edit when the check list status changes.
        /// </summary>
        [EnumMember, Display(Name = "Edit", ResourceType = typeof(GalraTec.Strings))]
        Edit = 1,
    }
}

using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    /// <summary>
    /// Describes the relationship two users might have
    /// </summary>
    public enum UserRelationshipType
    {
        /// <summary>
        /// describes a direct report, a person this user reports to formally
        /// </summary>
        [Display(Name = nameof(Strings.DirectReport), ResourceType = typeof(Strings))]
        DirectReport = 0,

        /// <summary>
        /// describes a functional boss, a person this user does not report formally, but are of higher professional authority
        /// </summary>
        [Display(Name = nameof(Strings.FunctionalReport), ResourceType = typeof(Strings))]
        FunctionalReport = 1
    }
}

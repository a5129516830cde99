/*
 * Two kinds of reporting relationship between users, numbered 0 and 1, with display text looked up
 * by key in the GalraTec.Strings resources.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    /// <summary>
    /// User Relationship Types
    /// </summary>
    public enum UserRelationshipType
    {
        [Display(Name = "DirectReport", ResourceType = typeof(GalraTec.Strings))]
        DirectReport = 0,

        [Display(Name = "FunctionalReport", ResourceType = typeof(GalraTec.Strings))]
        FunctionalReport = 1
    }
}

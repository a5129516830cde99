/*
 * Defines the two change categories, Major and Minor, whose display names are resource keys on
 * Strings. They are numbered from 1, so a default value of 0 matches neither member.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeCategory
    {
        public enum Value
        {
            [Display(Name = "Major", ResourceType = typeof(Strings))]
            Major = 1,
            [Display(Name = "Minor", ResourceType = typeof(Strings))]
            Minor = 2,
        }
    }
}

/*
 * Repeats the Public (0) and TeamMembers (1) numbering of CoursePrivacy and adds Draft (2), each
 * with a display key in Strings.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
   public enum CoursePrivacyType
    {
      [Display(Name = "Public", ResourceType = typeof(Strings))]
      Public = 0,
      [Display(Name = "TeamMembers", ResourceType = typeof(Strings))]
      TeamMembers = 1,
      [Display(Name = "Draft", ResourceType = typeof(Strings))]
      Draft = 2
   }
}

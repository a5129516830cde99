/*
 * Names the laboratory sample states PENDING (1) and DONE (2); zero has no member.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Laboratory
{
    public enum SampleStatus
    {
        [Display(Name = "Pending", ResourceType = typeof(Strings))]
        PENDING = 1,
        [Display(Name = "Done", ResourceType = typeof(Strings))]
        DONE = 2
    }
}

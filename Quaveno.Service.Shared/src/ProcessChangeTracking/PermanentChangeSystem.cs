/*
 * Lists two systems, Dcs as 0 and therefore the default, and Srs as 1, each with a localized
 * label.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeSystem
    {
        public enum Value
        {
            [Display(Name = nameof(Strings.SystemDcs), ResourceType = typeof(Strings))]
            Dcs = 0,
            [Display(Name = nameof(Strings.SystemSrs), ResourceType = typeof(Strings))]
            Srs = 1
        }
    }
}

/*
 * Lists the kinds of modification a permanent change can involve, each with a localized display
 * label.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeModificationType
    {
        /// <summary>
        /// Numbering starts at 1, so default(Value), which is 0, matches none of the named members.
        /// </summary>
        public enum Value
        {
            [Display(Name = nameof(Strings.Software), ResourceType = typeof(Strings))]
            Software = 1,
            [Display(Name = nameof(Strings.Hardware), ResourceType = typeof(Strings))]
            Hardware = 2,
            [Display(Name = nameof(Strings.Specification), ResourceType = typeof(Strings))]
            Specification = 3,
            [Display(Name = nameof(Strings.Instruction), ResourceType = typeof(Strings))]
            Instruction = 4,
            [Display(Name = nameof(Strings.Other), ResourceType = typeof(Strings))]
            Other = 5
        }
    }
}

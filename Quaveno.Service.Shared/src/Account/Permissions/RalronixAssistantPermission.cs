/*
 * Defines a single assistant right, Use, as bit 0 (value 1); its display label is taken from the
 * Edit resource key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum RalronixAssistantPermission : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.Edit), ResourceType = typeof(Strings))]
        Use = 1 << 0
    }
}

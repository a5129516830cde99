using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// Rights of a module that has no rights of its own (Module.None and unlisted modules).
    /// </summary>
    [Flags]
    public enum None : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,
    }
}

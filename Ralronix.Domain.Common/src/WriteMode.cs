/*
 * Write modes, Asynchronous 0 and Synchronous 1, with Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common
{
    public enum WriteMode
    {
        [Display(Name="Asynchronous")]
        Asynchronous,
        [Display(Name = "Synchronous")]
        Synchronous
    }
}

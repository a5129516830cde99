/*
 * OPC UA message security levels 0 to 2, labeled by Display names.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public enum OpcUaSecurityMode
    {
        [Display(Name = "None")]
        None = 0,

        [Display(Name = "Sign")]
        Sign = 1,

        [Display(Name = "Sign and Encrypt")]
        SignAndEncrypt = 2
    }
}

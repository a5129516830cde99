/*
 * OPC UA client identity choices, 0 to 2, with Display names as labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public enum OpcUaAuthenticationMode
    {
        [Display(Name = "Anonymous")]
        Anonymous = 0,

        [Display(Name = "User Name")]
        UserName = 1,

        [Display(Name = "Certificate")]
        Certificate = 2
    }
}

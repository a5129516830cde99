using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// This enumeration defines values that specify the requirements for communication with a service provider.
    /// The "None" value indicates that the communication with the server is unsecured.
    /// </summary>
    public enum OpcUaSecurityPolicy
    {
        /// <summary>
        /// The numeric values count up from 0 in declaration order, so inserting a member shifts
        /// every later value. Any stored numbers would then decode to a different policy.
        /// </summary>
        [Display(Name = "None")]
        None = 0,

        [Display(Name = "Basic128Rsa15")]
        Basic128Rsa15,

        [Display(Name = "Basic256")]
        Basic256,

        [Display(Name = "Aes128_Sha256_RsaOaep")]
        Aes128_Sha256_RsaOaep,

        [Display(Name = "Basic256Sha256")]
        Basic256Sha256,

        [Display(Name = "Aes256_Sha256_RsaPss")]
        Aes256_Sha256_RsaPss
    }
}

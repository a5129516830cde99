using Ralronix.Domain.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Attributes
{
    /// <summary>
    /// Specifies the gateway prefix associated with the decorated member.
    /// </summary>
    public class GatewayPrefixAttribute : Attribute
    {
        /// <summary>
        /// Contains the prefix.
        /// </summary>
        public GatewayPrefix GatewayPrefix { get; set; }

        /// <summary>
        /// Initializes an instance of <see cref="GatewayPrefixAttribute"/>.
        /// </summary>
        /// <param name="gatewayPrefix"></param>
        public GatewayPrefixAttribute(GatewayPrefix gatewayPrefix)
        {
            // Save the values
            GatewayPrefix = gatewayPrefix;
        }
    }
}

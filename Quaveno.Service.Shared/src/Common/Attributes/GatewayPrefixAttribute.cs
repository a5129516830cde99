/*
 * Attribute that carries one GatewayPrefix value, set by its constructor and readable or
 * replaceable through the property.
 */
using System;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Enums;

namespace Quaveno.Service.Shared.Common.Attributes
{
    public class GatewayPrefixAttribute : Attribute
    {
        public GatewayPrefix GatewayPrefix
        {
            get; set;
        }

        public GatewayPrefixAttribute(GatewayPrefix gatewayPrefix)
        {
            GatewayPrefix = gatewayPrefix;
        }
    }
}

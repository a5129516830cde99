/*
 * Gateway prefixes, each with its text in Description; no member is 0.
 */
using System.ComponentModel;

namespace Ralronix.Domain.Common.Enums
{
    public enum GatewayPrefix
    {
        [Description("metrisx")]
        RalronixX = 1,

        [Description("assistant")]
        Assistant =2
    }
}

/*
 * An attribute that attaches a Link value to its target, exposed as a read-only field.
 */
using Quaveno.Service.Shared.Sys;
using System;

namespace Quaveno.Service.Shared.Core.Common.Apps
{
    public class AppAttribute : Attribute
    {
        public readonly Link Link;

        public AppAttribute(Link link)
        {
            Link = link;
        }
    }
}

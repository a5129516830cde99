/*
 * An attribute that attaches an array of tag strings, given as params, to its target.
 */
using System;

namespace Quaveno.Service.Shared.Core.Common.Apps
{
    public class TagsAttribute : Attribute
    {
        public string[] Tags { get; }

        public TagsAttribute(params string[] tags)
        {
            Tags = tags;
        }
    }
}

/*
 * Ways to describe a tag, where each public value is built from bit flags that show which parts it
 * includes.
 */
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Internal flags with one bit each: Name 1, Description 2 and EngUnits 4.
    /// </summary>
    [Flags]
    internal enum TagInfoDescriptionOptions : byte
    {
        Name = 1,
        Description = 2,
        EngUnits = 4
    }

    public enum TagInfoDescriptionOption : byte
    {
        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(Strings))]
        Name = (byte)TagInfoDescriptionOptions.Name,
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        Description = (byte)TagInfoDescriptionOptions.Description,
        /// <summary>
        /// Name | EngUnits gives 1 + 4 = 5, and DescriptionAndEngUnits gives 2 + 4 = 6. Testing bit
        /// 4 on any option shows whether units are included.
        /// </summary>
        [Display(Name = nameof(Strings.TagNameAndEngUnits), ResourceType = typeof(Strings))]
        NameAndEngUnits = (byte)(TagInfoDescriptionOptions.Name | TagInfoDescriptionOptions.EngUnits),
        [Display(Name = nameof(Strings.DescriptionAndEngUnits), ResourceType = typeof(Strings))]
        DescriptionAndEngUnits = (byte)(TagInfoDescriptionOptions.Description | TagInfoDescriptionOptions.EngUnits)
    }
}

/*
 * Chooses how a tag is rendered as text: by name or by description, each optionally followed by
 * engineering units in brackets. A tag with a TrackingReferenceStep is marked, with a "PT_" prefix
 * on names and "Shifted " before descriptions. The four formatters are built once, and GetString
 * only hands out the matching delegate.
 */
using Quaveno.Service.Shared.Configuration;
using System;

namespace Quaveno.Service.Shared
{
    public static class ITagInfoExtensions
    {
        static readonly Func<ITagInfo, string> getName = (ITagInfo t) => t.TrackingReferenceStep.HasValue ? $"PT_{ t.Name }" : t.Name;
        static readonly Func<ITagInfo, string> getDescription = (ITagInfo t) => t.TrackingReferenceStep.HasValue ? $"Shifted {t.Description}" : t.Description;
        static readonly Func<ITagInfo, string> getNameAndEngUnits = (ITagInfo t) => t.TrackingReferenceStep.HasValue ? $"PT_{t.Name} [{t.EngUnits}]" : $"{t.Name} [{t.EngUnits}]";
        static readonly Func<ITagInfo, string> geteDescriptionAndEngUnits = (ITagInfo t) => t.TrackingReferenceStep.HasValue ? $"Shifted {t.Description} [{t.EngUnits}]" : $"{t.Description} [{t.EngUnits}]";

        /// <summary>
        /// With isAlternate the choice flips to the complementary form: Name gives description with
        /// units, Description gives name with units, and the reverse.
        /// </summary>
        public static Func<ITagInfo, string> GetString(this TagInfoDescriptionOption option, bool isAlternate = false)
        {
            if (!isAlternate)
            {
                switch (option)
                {
                    case TagInfoDescriptionOption.Name:
                        return getName;
                    case TagInfoDescriptionOption.Description:
                        return getDescription;
                    case TagInfoDescriptionOption.NameAndEngUnits:
                        return getNameAndEngUnits;
                    case TagInfoDescriptionOption.DescriptionAndEngUnits:
                        return geteDescriptionAndEngUnits;
                }
                // Unrecognised options fall back to the plain name, or in alternate mode to
                // description with units. For example, name "T1" with units "bar" and a tracking
                // step renders as "PT_T1 [bar]" under NameAndEngUnits.
                return getName;
            }
            else
            {
                switch (option)
                {
                    case TagInfoDescriptionOption.Name:
                        return geteDescriptionAndEngUnits;
                    case TagInfoDescriptionOption.Description:
                        return getNameAndEngUnits;
                    case TagInfoDescriptionOption.NameAndEngUnits:
                        return getDescription;
                    case TagInfoDescriptionOption.DescriptionAndEngUnits:
                        return getName;
                }
            }
            return geteDescriptionAndEngUnits;

        }
    }
}

/*
 * Marks discrete values whose text clashes with another value in the same list, by adding a
 * duplicate error under StringValue. ValidateIfListHasDuplicate clears those errors on every tag
 * value first, then runs the matching overload for each item. Both overloads skip the item itself
 * by comparing UniqueIdentifier.
 */
using GalraTec;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Configuration.DiscreteValues
{
    public static class DiscreteValuesDuplicateValidator
    {
        public static void ValidateIfIsDuplicate(IEnumerable<AbstractDiscreteValue> list, TagDiscreteValue value)
        {
            foreach (var item in list.Where(i => i.UniqueIdentifier != value.UniqueIdentifier))
            {
                // Strings compare with ==, which is ordinal and treats two nulls as equal. A clash
                // between two tag values marks both of them.
                if(item is TagDiscreteValue tagValue && tagValue.StringValue == value.StringValue)
                {
                    value.AddErrors(nameof(value.StringValue), new string[1] { Strings.DuplicatedValue });
                    tagValue.AddErrors(nameof(tagValue.StringValue), new string[1] { Strings.DuplicatedValue });
                } 
                else if(item is CpaDiscreteValue cpaValue && cpaValue.OriginalTagDiscreteValues.Any(ov => ov.StringValue == value.StringValue))
                {
                    value.AddErrors(nameof(value.StringValue), new string[1] { Strings.DuplicatedValue });
                }
            }
        }

        public static void ValidateIfIsDuplicate(IEnumerable<AbstractDiscreteValue> list, CpaDiscreteValue value)
        {
            foreach (var item in list.Where(i => i.UniqueIdentifier != value.UniqueIdentifier))
            {
                // Overlap between two CPA values is not checked; only tag values matching one of
                // this CPA's originals are marked.
                if (item is TagDiscreteValue tagValue && value.OriginalTagDiscreteValues.Any(ov => ov.StringValue == tagValue.StringValue))
                {
                    tagValue.AddErrors(nameof(tagValue.StringValue), new string[1] { Strings.DuplicatedValue });
                }
            }
        }

        public static void ValidateIfListHasDuplicate(IEnumerable<AbstractDiscreteValue> list)
        {
            // Clearing must finish before any check, or errors set for an earlier item would be
            // wiped when a later one is cleared. For example, tags "A", "B", "A" and a CPA
            // wrapping "B" end with both "A" tags and the "B" tag marked.
            foreach (var item in list)
            {
                if (item is TagDiscreteValue tagValue)
                {
                    tagValue.RemoveErrors(nameof(tagValue.StringValue));
                }
            }

            foreach (var item in list)
            {
                if (item is TagDiscreteValue tagValue)
                {
                    ValidateIfIsDuplicate(list, tagValue);
                } else if (item is CpaDiscreteValue cpaValue)
                {
                    ValidateIfIsDuplicate(list, cpaValue);
                }
            }
        }
    }
}

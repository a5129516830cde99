/*
 * Carries up to ten lists of dimension IDs used as tag filters, one list per dimension slot.
 * FromDimensionsList turns ten arrays of DimensionDTO into those ID lists, and HasAnyDimension
 * reports whether at least one slot holds an ID.
 */
using System.Linq;

namespace Quaveno.Service.Shared.Configuration
{
    public class FilterTagsParams
    {
        /// <summary>
        /// Each slot starts as an empty array, so a new instance has no filters and HasAnyDimension
        /// returns false without null checks. HasAnyDimension expects every slot to stay non-null,
        /// since it reads Length on each one it reaches.
        /// </summary>
        public int[] Dimensions1 { get; set; } = new int[0];
        public int[] Dimensions2 { get; set; } = new int[0];
        public int[] Dimensions3 { get; set; } = new int[0];
        public int[] Dimensions4 { get; set; } = new int[0];
        public int[] Dimensions5 { get; set; } = new int[0];
        public int[] Dimensions6 { get; set; } = new int[0];
        public int[] Dimensions7 { get; set; } = new int[0];
        public int[] Dimensions8 { get; set; } = new int[0];
        public int[] Dimensions9 { get; set; } = new int[0];
        public int[] Dimensions10 { get; set; } = new int[0];

        /// <summary>
        /// Keeps order and duplicates. With dimensions1 holding IDs 3, 7 and 3 and the rest empty,
        /// Dimensions1 becomes [3, 7, 3] and the other nine stay empty. Every argument must be
        /// non-null, because Select throws ArgumentNullException on a null source, and a null
        /// element throws when its ID is read.
        /// </summary>
        public static FilterTagsParams FromDimensionsList(DimensionDTO[] dimensions1, DimensionDTO[] dimensions2, DimensionDTO[] dimensions3,
                                                          DimensionDTO[] dimensions4, DimensionDTO[] dimensions5, DimensionDTO[] dimensions6,
                                                          DimensionDTO[] dimensions7, DimensionDTO[] dimensions8, DimensionDTO[] dimensions9,
                                                          DimensionDTO[] dimensions10)
        {
            return new FilterTagsParams
            {
                Dimensions1 = dimensions1.Select(d => d.ID).ToArray(),
                Dimensions2 = dimensions2.Select(d => d.ID).ToArray(),
                Dimensions3 = dimensions3.Select(d => d.ID).ToArray(),
                Dimensions4 = dimensions4.Select(d => d.ID).ToArray(),
                Dimensions5 = dimensions5.Select(d => d.ID).ToArray(),
                Dimensions6 = dimensions6.Select(d => d.ID).ToArray(),
                Dimensions7 = dimensions7.Select(d => d.ID).ToArray(),
                Dimensions8 = dimensions8.Select(d => d.ID).ToArray(),
                Dimensions9 = dimensions9.Select(d => d.ID).ToArray(),
                Dimensions10 = dimensions10.Select(d => d.ID).ToArray(),
            };
        }

        public bool HasAnyDimension()
        {
            // The || chain stops at the first non-empty slot. A filter with only Dimensions10 set
            // still returns true, after nine zero-length checks.
            return Dimensions1.Length > 0 || Dimensions2.Length > 0 || Dimensions3.Length > 0 ||
                   Dimensions4.Length > 0 || Dimensions5.Length > 0 || Dimensions6.Length > 0 ||
                   Dimensions7.Length > 0 || Dimensions8.Length > 0 || Dimensions9.Length > 0 ||
                   Dimensions10.Length > 0;

        }

    }
}

/*
 * Pushes numeric tag values into display objects. A tag accessor pairs a tag ID with a setter.
 * GetTagAccessors builds these lazily from TagObject items and from the Command, OpenedSensor and
 * ClosedSensor tags of OnOffTagObject items. UpdateValues then matches incoming IDs against the
 * accessors and calls each matching setter.
 */
namespace Quaveno.Service.Shared.Extensions
{
    using System.Collections.Generic;
    using System.Linq;

    using Quaveno.Service.Shared.ProcessDisplay;

    public static class BaseObjectExtensions
    {
        public static void UpdateValues<T>(this IEnumerable<T> objects, int[] tagIds, double[] values)
            where T : BaseObject
        {
            // Zip stops at the shorter array, so with tagIds {5, 7, 9} and values {1.0, 2.0} only
            // tags 5 and 7 get values and 9 is ignored.
            var tuples = (from tagAndValue in tagIds.Zip(values, (tagId, value) => new { TagId = tagId, Value = value })
                          select tagAndValue).ToArray();

            // IDs with no accessor are dropped. A duplicate ID on either side yields one Set per
            // pair, applied in order, so the last value wins.
            var accessorTuples = (from accessor in objects.GetTagAccessors()
                                  join tagAndValue in tuples on accessor.TagId equals tagAndValue.TagId
                                  select new { accessor, tagAndValue.Value }).ToArray();

            foreach (var tuple in accessorTuples)
            {
                tuple.accessor.Set(tuple.Value);
            }
        }

        public static IEnumerable<int> GetTagIds<T>(this IEnumerable<T> objects) where T : BaseObject
        {
            foreach (var accessor in objects.GetTagAccessors())
            {
                yield return accessor.TagId;
            }
        }
        
        public static IEnumerable<TagAccessor> GetTagAccessors<T>(this IEnumerable<T> objects) where T : BaseObject
        {
            foreach (var @object in objects.OfType<TagObject>())
            {
                // Data is read only when Set runs, so a null Data shows up at that point and not
                // while accessors are built.
                yield return new TagAccessor(@object.ObjectID, v => @object.Data.Value = v);
            }

            foreach (var accessor in objects.OfType<OnOffTagObject>().GetTagAccessors())
            {
                yield return accessor;
            }
        }

        public static IEnumerable<TagAccessor> GetTagAccessors(this IEnumerable<OnOffTagObject> objects)
        {
            // Objects with null Data are skipped, and so are null command or sensor tags, so one
            // item yields zero to three accessors.
            var tags = from a in objects.Select(@object => new { @object, data = @object.Data }).Where(a => a.data != null)
                       from tag in new[] { a.data.Command, a.data.OpenedSensor, a.data.ClosedSensor }
                       let existingTag = (a, tag: tag)
                       where existingTag.tag != null
                       select existingTag.tag;

            foreach (var tag in tags)
            {
                yield return new TagAccessor(tag.ID, v => tag.Value = v);
            }
        }
    }
}

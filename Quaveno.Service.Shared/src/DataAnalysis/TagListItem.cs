/*
 * Formats a tag list item as a display title of three bracketed parts: the name joined to the
 * aggregate function's extension, the engineering units, and the description.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    using Ralronix.Domain.Interface;
    using Quaveno.Service.Shared.Common.Extensions;

    public static class ITagListItemExtensions
    {

        public static string Title(this ITagListItem item)
        {
            return "[" + item.Name + "." + item.AggregateFunction.GetExtension()
                   + "] [" + item.EngUnits
                   + "] [" + item.Description + "]";
        }
    }
}

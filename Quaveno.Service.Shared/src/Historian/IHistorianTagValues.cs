/*
 * Posts an array of TagValue items asynchronously; the task yields an integer.
 */
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Historian
{
    public interface IHistorianTagValues
    {
        Task<int> PostTagValues(TagValue[] tagValues);
    }
}

/*
 * Pairs a trend key string with an optional integer tag id.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    public interface ITagReference
    {
        string TrendKey { get; set; }

        int? TagID { get; set; }


    }
}

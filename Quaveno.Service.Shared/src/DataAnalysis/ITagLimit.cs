/*
 * Holds four bool flags (LSL, USL, LNL, UNL), four double limit values, and the EngLow and EngHigh
 * bounds.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    public interface ITagLimit
    {
        bool LSL { get; set; }
        bool USL { get; set; }
        bool LNL { get; set; }
        bool UNL { get; set; }
        double LowerSpecificationLimit { get; set; }
        double UpperSpecificationLimit { get; set; }
        double LowerNormalLimit { get; set; }
        double UpperNormalLimit { get; set; }
        double EngLow { get; set; }
        double EngHigh { get; set; }
    }
}

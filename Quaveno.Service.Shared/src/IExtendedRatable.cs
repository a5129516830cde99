/*
 * Adds a nullable average rating to the single rating of IRatable.
 */
namespace Quaveno.Service.Shared
{
    public interface IExtendedRatable : IRatable
    {
        float? AverageRating { get; set; }
    }
}

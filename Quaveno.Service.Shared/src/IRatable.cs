/*
 * Exposes a rating that may be null and an integer rating ID.
 */
namespace Quaveno.Service.Shared
{
    public interface IRatable
    {
        float? Rating   { get; set; }
        int    RatingID { get; set; }
    }
}

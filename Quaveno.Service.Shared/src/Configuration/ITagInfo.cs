namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Name and Description are read-only here; EngUnits and TrackingReferenceStep can be set. Per
    /// the summary, null means always compare with the previous value.
    /// </summary>
    public interface ITagInfo
    {
        string Name { get; }

        string Description { get; }

        string EngUnits { get; set; }

        /// <summary>
        /// E.g.: 2 to compare with the last 2 samples (journal entries) and detect any significant change.
        /// ((int?)1) -> "tag trend changed within last measurement"
        /// ((int?)2) -> "tag trend changed within last 2 measurements"
        /// ((int?)4) -> "tag trend never changed..."
        /// ((int?)null) -> compare previous value always
        /// </summary>
        int? TrackingReferenceStep { get; set; }
    }
}

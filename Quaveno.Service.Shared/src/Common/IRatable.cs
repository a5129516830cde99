namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents an entry abstraction capable of having an associated rating.
    /// </summary>
    /// <typeparam name="TSubjectID">The identification type of the entry's unique identifier.</typeparam>
    public interface IRatable<TSubjectID>
    {
        /// <summary>
        /// Gets or sets the entry's rating.
        /// </summary>
        IRating<TSubjectID> Rating { get; set; }
    }

    /// <summary>
    /// Represents an entry abstraction capable of having an associated rating.
    /// </summary>
    public interface IRatable
    {
        /// <summary>
        /// Gets or sets the entry's rating.
        /// </summary>
        RatingDTO Rating { get; set; }
    }
}

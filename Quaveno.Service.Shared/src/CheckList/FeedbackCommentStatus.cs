namespace Quaveno.Service.Shared.CheckList {
    /// <summary>
    /// Represents the state of a <see cref="FeedbackComment"/>.
    /// </summary>
    public enum FeedbackCommentStatus {
        /// <summary>
        /// Represents a comment in its most generic state.
        /// </summary>
        Comment = 0,
        /// <summary>
        /// Represents a comment which has not yet been approved for publishing.
        /// </summary>
        PendingApproval,
        /// <summary>
        /// Represents a comment which has been approved for publishing.
        /// </summary>
        Approved,
    }
}

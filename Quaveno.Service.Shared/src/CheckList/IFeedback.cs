using System;

namespace Quaveno.Service.Shared.CheckList {
    /// <summary>
    /// Defines a contract for an abstraction of feedback.
    /// </summary>
    public interface IFeedback {
        /// <summary>
        /// Gets or sets the automatically inserted value, in normalized time scale.
        /// </summary>
        double Factor { get; set; }
        /// <summary>
        /// Gets or sets the moment the feedback was created.
        /// </summary>
        DateTime Timestamp { get; set; }
    }
}

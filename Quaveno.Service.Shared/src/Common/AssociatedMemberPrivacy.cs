namespace Quaveno.Service.Shared.Common {
    /// <summary>
    /// Represents the privacy of an associated member in an associated team.
    /// </summary>
    public enum AssociatedMemberPrivacy : byte {
        /// <summary>
        /// Represents an owner of the associated team.
        /// </summary>
        [System.ComponentModel.Description("Owner")]
        Owner = 1 << 0,
        /// <summary>
        /// Represents a guest of the associated team.
        /// </summary>
        [System.ComponentModel.Description("Guest")]
        Guest = 1 << 1
    }
}

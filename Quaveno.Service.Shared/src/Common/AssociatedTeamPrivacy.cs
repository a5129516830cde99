namespace Quaveno.Service.Shared.Common {
    /// <summary>
    /// Represents the access privacy for an associated team assigned to any given entity.
    /// </summary>
    public enum AssociatedTeamPrivacy : byte {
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

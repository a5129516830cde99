namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents who can see a route; Public is the default value 0.
    /// </summary>
    public enum RoutePrivacy
    {
        /// <summary>
        /// The instance is visible to everyone.
        /// </summary>
        Public,
        /// <summary>
        /// The instance is visible to team members only.
        /// </summary>
        TeamMembers
    }
}

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the the different types of goals an inspection route can have.
    /// </summary>
    public enum RouteGoalType
    {
        /// <summary>
        /// Represents a linear goal.
        /// </summary>
        Linear,
        /// <summary>
        /// Represents an exponential goal.
        /// </summary>
        Exponencial,
        /// <summary>
        /// Represents an S-curve goal.
        /// </summary>
        S,
        /// <summary>
        /// Represents a goal which will be targeted by the user.
        /// </summary>
        Manual
    }
}

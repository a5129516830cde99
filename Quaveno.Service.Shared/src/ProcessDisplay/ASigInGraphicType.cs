namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// ASigIn graphic type
    /// </summary>
    public enum ASigInGraphicType
    {
        /// <summary>
        /// None is 1, not 0; a default value matches no member.
        /// </summary>
        None = 1,
        BarGraph = 2
    }
}

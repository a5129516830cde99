namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// PID graphic type
    /// </summary>
    public enum PIDGraphicType
    {
        /// <summary>
        /// None is 1 rather than 0, so a default-initialized value is not None and matches no
        /// member.
        /// </summary>
        None = 1,
        Valve = 2,
        BarGraph = 3
    }

    /// <summary>
    /// PID graphic position
    /// </summary>
    public enum PIDGraphicPosition
    {
        /// <summary>
        /// Numbering starts at 1; zero is not a valid position.
        /// </summary>
        Top = 1,
        Bottom = 2
    }
}

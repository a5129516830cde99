namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Motor graphic type
    /// </summary>
    public enum MotGraphicType
    {
        /// <summary>
        /// Values start at 1, so a default (zero) value matches no named graphic type.
        /// </summary>
        Motor = 1,
        Pump =2,
        Fan = 3,
        Heater = 4,
    }
}

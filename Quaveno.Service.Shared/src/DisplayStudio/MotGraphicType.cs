namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Enumeration of the different Widget Graphic End Objects available for a Motor widget.
    /// </summary>
    public enum MotGraphicType
    {
        // The widget will be draw with a default motor graphic.
        Motor = 1,

        // The widget will be draw with a default pump graphic.
        Pump = 2,

        // The widget will be draw with a default fan graphic.
        Fan = 3,

        // The widget will be draw with a default heater graphic.
        Heater = 4
    }
}

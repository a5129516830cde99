using System;

namespace Quaveno.Mobile.Platform.Locations
{
    /// <summary>
    /// A geographic position as PositionEventArgs delivers it.
    /// </summary>
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTimeOffset Timestamp { get; set; }
    }
}

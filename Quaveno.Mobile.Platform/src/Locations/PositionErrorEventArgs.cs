/*
 * Event data that carries a GeoLocationError, assigned in the constructor and settable only inside
 * the class.
 */
using System;

namespace Quaveno.Mobile.Platform.Locations
{
    public class PositionErrorEventArgs : EventArgs
    {
        public GeoLocationError Error { get; private set; }
        public PositionErrorEventArgs(GeoLocationError error)
        {
            Error = error;
        }
    }
}

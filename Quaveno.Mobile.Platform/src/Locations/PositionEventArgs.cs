/*
 * Event data that carries a Position, assigned in the constructor and settable only inside the
 * class.
 */
using System;

namespace Quaveno.Mobile.Platform.Locations
{
    public class PositionEventArgs : EventArgs
    {
        public Position Position { get; private set; }

        public PositionEventArgs(Position position)
        {
            Position = position;
        }
    }
}

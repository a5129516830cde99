namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Plain pair of nullable coordinates, with no notification or serialization attributes.
    /// </summary>
    public class PointCoordinates
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PointCoordinates" /> class.
        /// </summary>
        /// <param name="x">the x.</param>
        /// <param name="y">the y.</param>
        public PointCoordinates(float? x, float? y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Gets or sets the X.
        /// </summary>
        /// <value> The X.</value>
        public float? X { get; set; }

        /// <summary>
        /// Gets or sets the Y.
        /// </summary>
        /// <value> The Y.</value>
        public float? Y { get; set; }
    }
}

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the all the transformation attributes.
    /// </summary>
    public interface ITransform : ITranslate, IScale
    {
        /// <summary>
        ///  Gets or sets a rotation angle (in degrees) to rotate the content around a point that is specified by the RotationPoint property before rendering.
        /// </summary>
        double Angle { get; set; }
    }
}

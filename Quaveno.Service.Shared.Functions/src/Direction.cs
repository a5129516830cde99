namespace Quaveno.Service.Shared.Functions
{
    /// <summary>
    /// Transform direction; its integer value is the sign of the rotation angle in CMSFunctions' FFT.
    /// </summary>
    public enum Direction
    {
        Forward = 1,
        Backward = -1
    }
}

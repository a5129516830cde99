namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Types of CPA calculation (Automatic, Ideal, and Advanced)
    /// </summary>
    public enum CPATypes
    {
        /// <summary>
        /// These are plain sequential values 1 to 3 written in hex, not bit flags.
        /// </summary>
        Automatic = 0x01,
        Ideal = 0x02,
        Advanced = 0x03
    }
}

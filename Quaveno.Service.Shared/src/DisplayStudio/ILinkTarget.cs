namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the user control has a navigate to target propertie
    /// </summary>
    public interface ILinkTarget
    {
        /// <summary>
        /// Gets or sets a value indicating whether link target.
        /// </summary>
        /// <value>
        /// The link target.
        /// </value>
        string LinkTarget { get; set; }
    }
}

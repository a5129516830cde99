namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Simple control that can be enabled or disabled thru Status Bar toggle button
    /// </summary>
    public interface IProtectable
    {
        /// <summary>
        /// Ger or set the isProtected flag usd to determine the state of user control
        /// True if it is protected otherwise false
        /// </summary>
        bool IsProtected { get; set; }
    }
}

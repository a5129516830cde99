namespace Quaveno.Service.Shared.Assistant.Editor.Enums
{
    /// <summary>
    /// Represents the intent of an executable command in the form of a dialog command.
    /// </summary>
    public enum IntentType
    {
        /// <summary>
        /// Represents an executable dialog command with no specific action type.
        /// </summary>
        Default,
    }
}

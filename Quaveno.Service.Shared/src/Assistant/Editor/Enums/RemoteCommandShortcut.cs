namespace Quaveno.Service.Shared.Assistant.Editor.Enums
{
    /// <summary>
    /// Represents the shortcut commands available to execute in chat.
    /// </summary>
    public enum RemoteCommandShortcut
    {
        /// <summary>
        /// The shortcut for <see cref="Quaveno.Service.Shared.Core.Chat.MessageContent.Commands.TagSearchCommand"/>.
        /// </summary>
        [Quaveno.Service.Shared.Core.Chat.MessageContent.Commands.Shortcut("tag")]
        [System.ComponentModel.DataAnnotations.Display(Name = "tag_form")]
        TagSearch = 1
    }
}

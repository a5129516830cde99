/*
 * Button kinds, with None as 0, so an unset value means no button kind.
 */
namespace Quaveno.Service.Shared.Core.Chat.MessageContent.CommandButtons
{
    public enum CommandButtonType
    {
        None = 0,
        Link = 1
    }
}

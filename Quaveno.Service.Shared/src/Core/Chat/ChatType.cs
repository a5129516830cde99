/*
 * Two chat kinds numbered from 1, so default(ChatType) is not a named member.
 */
namespace Quaveno.Service.Shared.Core.Chat
{
    public enum ChatType
    {
        UserPrivate = 1,
        Assistant   = 2
    }
}

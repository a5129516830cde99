/*
 * Lists 19 kinds of chat message content, numbered 1 to 19 with no gaps, so each number in that
 * range names exactly one kind and 0 names none.
 */
namespace Quaveno.Service.Shared.Core.Chat.MessageContent
{
    public enum MessageContentType
    {
        Text = 1,
        LogbookSearch = 2,
        Command = 3,
        Buttons = 4,
        TagSearch = 5,
        RouteGroupSearch = 6,
        RouteSearch = 7,
        CheckListItemSearch = 8,
        InstallationLocalSearch = 9,
        CommandButtons = 10,
        Image = 11,
        TextBoxInput = 12,
        StartContinuousValueInform = 13,
        StopContinuousValueInform = 14,
        EnableRecordingNextAudio = 15,
        DeleteLocalAudioRecording = 16,
        AttachAudioToLogbookPost = 17,
        HelpFileSearch = 18,
        Calendar = 19
    }
}

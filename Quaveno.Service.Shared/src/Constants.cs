/*
 * Holds maximum lengths for note, feedback and attachment text fields.
 */
namespace Quaveno.Service.Shared
{
    public static class Constants
    {
        /// <summary>
        /// Being const, these values are copied into calling code at compile time, so changing one
        /// needs that code rebuilt.
        /// </summary>
        public const int Notes_Description_Length = 300;
        public const int Notes_WorkOrder_Length = 50;
        public const int Notes_LocationComment_Length = 100;
        public const int NotesFeedback_Feedback_Length = 450;
        public const int RouteFeedbackDetail_Comment_Length = 450;
        public const int Attachment_Description_Length = 45;
        public const int Attachment_Filename_Length = 250;
    }
}

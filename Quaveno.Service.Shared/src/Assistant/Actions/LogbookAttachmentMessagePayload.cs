/*
 * Pairs an int PostID with the Guid FileID of one file.
 */
using System;

namespace Quaveno.Service.Shared.Assistant.Actions
{
    public class LogbookAttachmentMessagePayload
    {
        public int PostID { get; set; }

        public Guid FileID { get; set; }
    }
}

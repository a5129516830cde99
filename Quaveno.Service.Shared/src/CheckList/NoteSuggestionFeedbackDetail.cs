/*
 * Holds one feedback row as plain properties with no data-contract attributes: its installation
 * local, checklist texts, editor and a double Risk. NotificationProcessItem groups these rows in
 * its Items collection.
 */
using System;

namespace Quaveno.Service.Shared.CheckList
{
    public class NoteSuggestionFeedbackDetail
    {
        public DateTime Timestamp { get; set; }
        public int FeedbackDetailId { get; set; }
        public int InstallationLocalId { get; set; }
        public string InstallationLocal { get; set; }
        public string InstallationLocalDescription { get; set; }
        public bool HasSuggestion { get; set; }
        public string CheckList { get; set; }
        public string CheckListItem { get; set; }
        public string CheckListItemStatus { get; set; }
        public string CheckListItemDescription { get; set; }
        public int EditedBy { get; set; }
        public string EditedByName { get; set; }
        public double Risk { get; set; }
    }
}

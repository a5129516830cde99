/*
 * Extends ItemInfo with the item's attachments and the ID of the checklist it belongs to. Both
 * setters skip equal values and otherwise raise OnPropertyChanged.
 */
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// CheckListItem class is line in CheckList
    /// </summary>
    [DataContract]
    public class CheckListItem : ItemInfo
    {
        private IList<AttachmentDTO> _Attachments;

        [DataMember(Order = 8)]
        public IList<AttachmentDTO> Attachments
        {
            get { return _Attachments; }
            set
            {
                // For list types that don't override Equals, this compares references, so editing
                // the contents of the current list raises no notification.
                if (Equals(Attachments, value)) return;
                _Attachments = value;
                OnPropertyChanged("Attachments");
            }
        }

        private int _checklistID;
        [DataMember(Order = 9)]
        public int ChecklistID
        {
            get { return _checklistID; }
            set
            {
                if (_checklistID == value) return;
                _checklistID = value;
                OnPropertyChanged("ChecklistID");
            }
        }

    }
}

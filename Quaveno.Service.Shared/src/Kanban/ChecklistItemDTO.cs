/*
 * Carries one checklist entry: its own ID, the ID of the checklist it belongs to, a numeric status
 * and a description. Each setter raises a change notification named with nameof, and only when the
 * value actually changes.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
    [DataContract]
    public class ChecklistItemDTO : DataValidatingModel
    {
        #region ID

        private int _iD;

        [DataMember(Order = 1)]
        public int ID
        {
            get => _iD;
            set
            {
                if (_iD == value) return;

                _iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        #endregion ID

        #region ChecklistID

        private int _checklistID;

        [DataMember(Order = 2)]
        public int ChecklistID
        {
            get => _checklistID;
            set
            {
                if (_checklistID == value) return;

                _checklistID = value;
                OnPropertyChanged(nameof(ChecklistID));
            }
        }

        #endregion ChecklistID

        #region Status

        private int _status;

        /// <summary>
        /// Status is stored as a plain int. Nothing here converts it to ChecklistStatus or checks
        /// it against that enum, so a value such as 5 is kept as given.
        /// </summary>
        [DataMember(Order = 3)]
        public int Status
        {
            get => _status;
            set
            {
                if (_status == value) return;

                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        #endregion Status

        #region Description

        private string _description;

        [DataMember(Order = 4)]
        public string Description
        {
            get => _description;
            set
            {
                // string.Equals here is ordinal and case-sensitive, so changing only the letter
                // case raises a notification, while null replaced by null does not.
                if (string.Equals(_description, value)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        #endregion Description

        /// <summary>
        /// A new item's Status defaults to 0, which matches Approved in this enum.
        /// </summary>
        public enum ChecklistStatus
        {
            Approved = 0, Done = 1
        }
    }
}

/*
 * Carries one comment on a card: the comment ID, the card ID, the text, who last edited it (by ID
 * and display name), when, and a read-only flag. Each setter stores the value and raises a
 * nameof-based change notification only when the value differs. Validation limits are declared as
 * attributes on Content alone. The setters themselves accept any value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
    [DataContract]
    public class CommentDTO : DataValidatingModel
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

        #region EditedTimestamp

        private DateTime _editedTimestamp;

        [DataMember(Order = 2)]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime == compares ticks and ignores Kind, so re-stamping the same instant
                // with a different Kind raises no notification.
                if (_editedTimestamp == value) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion EditedTimestamp

        #region CardID

        private int _cardID;

        [DataMember(Order = 3)]
        public int CardID
        {
            get => _cardID;
            set
            {
                if (_cardID == value) return;

                _cardID = value;
                OnPropertyChanged(nameof(CardID));
            }
        }

        #endregion CardID

        #region Content

        /// <summary>
        /// The backing field's name differs from the property's, but the notification uses
        /// nameof(Content), so listeners see the property name.
        /// </summary>
        private string _commentContent;

        /// <summary>
        /// Under RequiredAttribute with AllowEmptyStrings false, null, empty and whitespace-only
        /// text fail validation. MaxLength(300) rejects a 301-character string. Both are only
        /// checked by whatever validation reads these attributes, not by the setter.
        /// </summary>
        [DataMember(Order = 4)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(300)]
        public string Content
        {
            get => _commentContent;
            set
            {
                if (string.Equals(_commentContent, value)) return;

                _commentContent = value;
                OnPropertyChanged(nameof(Content));
            }
        }

        #endregion Content

        #region EditedBy

        private int _editedBy;

        [DataMember(Order = 5)]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        #endregion EditedBy

        #region EditedByName

        /// <summary>
        /// Stored separately from EditedBy; nothing in this class keeps the name in step with the
        /// ID.
        /// </summary>
        private string _editedByName;

        [DataMember(Order = 6)]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value)) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        #endregion EditedByName

        #region IsReadOnly

        private bool _isReadOnly;

        /// <summary>
        /// IsReadOnly is data only: no setter in this class refuses a change when it is true.
        /// </summary>
        [DataMember(Order = 7)]
        public bool IsReadOnly
        {
            get => _isReadOnly;
            set
            {
                if (_isReadOnly == value) return;

                _isReadOnly = value;
                OnPropertyChanged(nameof(IsReadOnly));
            }
        }

        #endregion IsReadOnly
    }
}

/*
 * Carries one Kanban list (column) of a board: its ID, board ID and name, title, position, archive
 * flag, colour, card count and cards. Each setter raises a nameof-based change notification only
 * when the value changes. Title and Color declare length limits as attributes. Cards starts as an
 * empty list, so a fresh instance never returns null until null is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Kanban
{
    [DataContract]
    public class ListDTO : DataValidatingModel, IEntity, IEntity<int>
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

        #region BoardID

        private int _boardID;

        [DataMember(Order = 2)]
        public int BoardID
        {
            get => _boardID;
            set
            {
                if (_boardID == value) return;

                _boardID = value;
                OnPropertyChanged(nameof(BoardID));
            }
        }

        #endregion BoardID

        #region Title

        private string _title;

        /// <summary>
        /// A title of 101 characters fails MaxLength(100) wherever these attributes are validated;
        /// the setter itself stores any length.
        /// </summary>
        [DataMember(Order = 3)]
        [MaxLength(100)]
        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value)) return;

                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        #endregion Title

        #region Order

        private int _order;

        [DataMember(Order = 4)]
        public int Order
        {
            get => _order;
            set
            {
                if (_order == value) return;

                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        #endregion Order

        #region IsArchived

        private bool _isArchived;

        [DataMember(Order = 5)]
        public bool IsArchived
        {
            get => _isArchived;
            set
            {
                if (_isArchived == value) return;

                _isArchived = value;
                OnPropertyChanged(nameof(IsArchived));
            }
        }

        #endregion IsArchived

        #region CardCount

        private int _cardCount;

        /// <summary>
        /// CardCount is a stored number, not computed from Cards, so nothing here keeps the two
        /// equal. Assigning three cards leaves CardCount at whatever it was.
        /// </summary>
        [DataMember(Order = 6)]
        public int CardCount
        {
            get => _cardCount;
            set
            {
                if (_cardCount == value) return;

                _cardCount = value;
                OnPropertyChanged(nameof(CardCount));
            }
        }

        #endregion CardCount

        #region Color
        
        private string _color;

        /// <summary>
        /// Column colorCode in Hex Format.
        /// </summary>
        [DataMember(Order = 7)]
        [MaxLength(9)]
        public string Color
        {
            get => _color;
            set
            {
                if (string.Equals(_color, value)) return;

                _color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        #endregion Color

        #region Cards

        private IEnumerable<CardDTO> _cardColection = new List<CardDTO>();

        [DataMember(Order = 8)]
        public IEnumerable<CardDTO> Cards
        {
            get => _cardColection;
            set
            {
                // object.Equals on collections such as List compares references. Assigning a new
                // collection holding the same cards therefore raises a notification, while adding
                // to or removing from the current collection raises none.
                if (Equals(Cards, value)) return;

                _cardColection = value;
                OnPropertyChanged(nameof(Cards));
            }
        }

        #endregion Cards

        #region BoardName
        
        private string _boardName;

        /// <summary>
        /// Stored next to BoardID with nothing linking the two; a change to one leaves the other as
        /// it was.
        /// </summary>
        [DataMember(Order = 9)]
        public string BoardName
        {
            get => _boardName;
            set
            {
                if (string.Equals(_boardName, value)) return;

                _boardName = value;
                OnPropertyChanged(nameof(BoardName));
            }
        }

        #endregion BoardName
    }
}

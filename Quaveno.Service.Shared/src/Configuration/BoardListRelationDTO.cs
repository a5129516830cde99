using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
#if NETFULL && !NET35
using System.Runtime.Serialization;
#endif
#if NETSTANDARD
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
#endif
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Represents relation between the board tags and lists.
    /// </summary>
    [DataContract]
    public class BoardListRelationDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        [DataMember(Order = 2)]
        public int TagID
        {
            get => tagID;
            set
            {
                if (tagID == value) return;
                tagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }
        [DataMember(Order = 3)]
        public int ListID
        {
            get => listID;
            set
            {
                if (listID == value) return;
                listID = value;
                OnPropertyChanged(nameof(ListID));
            }
        }

        [DataMember(Order = 3)]
        public int BoardID
        {
            get => boardID;
            set
            {
                if (boardID == value) return;
                boardID = value;
                OnPropertyChanged(nameof(BoardID));
            }
        }

        /// <summary>
        /// Name of the list (only for internal usage).
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(100)]
        public string ListName
        {
            get => listName;
            set
            {
                if (string.Equals(listName, value, System.StringComparison.Ordinal)) return;
                listName = value;
                OnPropertyChanged(nameof(ListName));
            }
        }

        /// <summary>
        /// Name of the board (only for internal usage).
        /// </summary>
        [DataMember(Order = 5)]
        public string BoardName
        {
            get => boardName;
            set
            {
                if (string.Equals(boardName, value, System.StringComparison.Ordinal)) return;
                boardName = value;
                OnPropertyChanged(nameof(BoardName));
            }
        }

        int id;
        int tagID;
        int listID;
        int boardID;
        string listName;
        string boardName;
    }
}

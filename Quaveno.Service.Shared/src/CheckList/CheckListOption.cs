/*
 * Serialized option with an ID, a validated Name, edit metadata and a flag; setters skip
 * OnPropertyChanged when the value is unchanged, and an implicit conversion builds a
 * CheckListOptionEdit from it.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CheckListOption : DataValidatingModel, IEntity, IEntity<int>
    {
        #region Fields
        private int _id;
        private string _name;
        private DateTime _editedTimestamp;
        private string _editedByName;
        private bool _hasFeedback;
        #endregion

        #region Operators
        /// <summary>
        /// Copies only ID and Name; EditedTimestamp, EditedByName and HasFeedback are dropped, and
        /// both detail arrays stay null. The item must not be null, since item.ID is read directly.
        /// </summary>
        public static implicit operator CheckListOptionEdit(CheckListOption item) =>
            new CheckListOptionEdit { ID = item.ID, Name = item.Name };
        #endregion

        #region Properties
        [DataMember(Order = 1)]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        /// <summary>
        /// With AllowEmptyStrings false, these attributes reject null, empty and whitespace-only
        /// names and cap the length at 50, the same limits as CheckListOptionEdit.Name.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Name { get => _name; set { if (string.Equals(_name, value, StringComparison.Ordinal)) return; _name = value; OnPropertyChanged(nameof(Name)); } }
        [DataMember(Order = 3)]
        public virtual DateTime EditedTimestamp { get => _editedTimestamp; set { if (DateTime.Equals(_editedTimestamp, value)) return; _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
        [DataMember(Order = 4)]
        public string EditedByName { get => _editedByName; set { if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return; _editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        [DataMember(Order = 5)]
        public bool HasFeedback { get => _hasFeedback; set { if (_hasFeedback == value) return; _hasFeedback = value; OnPropertyChanged(nameof(HasFeedback)); } }
        #endregion
    }
}

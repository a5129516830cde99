/*
 * Serialized edit model for an option: its ID and validated Name, plus an array of
 * CheckListOptionDetail entries and an array of integer IDs, named for saving and deleting.
 * Setters notify only on a change, and CheckListOption converts into this type implicitly.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CheckListOptionEdit : DataValidatingModel, IEntity, IEntity<int>
    {
        #region Fields
        private int _id;
        private string _name;
        private CheckListOptionDetail[] _checkListOptionDetailToSave;
        private int[] _checkListOptionDetailToDelete;
        #endregion

        #region Properties
        [DataMember(Order = 1)]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Name { get => _name; set { if (string.Equals(_name, value, StringComparison.Ordinal)) return; _name = value; OnPropertyChanged(nameof(Name)); } }
        /// <summary>
        /// Equals on arrays compares references, so a new array with identical contents notifies,
        /// while changing elements inside the current array does not; CheckListOptionDetailToDelete
        /// behaves the same way.
        /// </summary>
        [DataMember(Order = 3)]
        public CheckListOptionDetail[] CheckListOptionDetailToSave { get => _checkListOptionDetailToSave; set { if (Equals(_checkListOptionDetailToSave, value)) return; _checkListOptionDetailToSave = value; OnPropertyChanged(nameof(CheckListOptionDetailToSave)); } }
        [DataMember(Order = 4)]
        public int[] CheckListOptionDetailToDelete { get => _checkListOptionDetailToDelete; set { if (Equals(_checkListOptionDetailToDelete, value)) return; _checkListOptionDetailToDelete = value; OnPropertyChanged(nameof(CheckListOptionDetailToDelete)); } }
        #endregion
    }
}

/*
 * Carries the editable fields of a hierarchical structure, which are ID, Name and Description,
 * with the same validation annotations as HierarchicalStructure but none of its audit fields. Each
 * setter compares with the stored value first and calls OnPropertyChanged only on a real change.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class HierarchicalStructureEdit : DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem
    {
        int _id;
        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string _Name;
        /// <summary>
        /// Name fails validation when it is null, empty, whitespace-only or longer than 50
        /// characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        /// <summary>
        /// Description may be left null; only a length above 50 fails.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (String.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }
    }
}

/*
 * Carries a hierarchical structure's ID, Name and Description only, with the same
 * store-and-notify-on-change setters as the other records. Unlike HierarchicalStructure and
 * HierarchicalStructureEdit, this class puts no Required or MaxLength annotations on Name and
 * Description, so annotation-based validation places no limits on them.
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
    public class HierarchicalStructureDescribed : DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem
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
        /// With no Required or MaxLength attribute, null, empty and longer-than-50 names all pass
        /// validation.
        /// </summary>
        [DataMember]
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
        [DataMember]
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
